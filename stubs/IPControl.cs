// Stand-in for the screen editor's base library (BradeVel.BaseClasses.EditDriver): the IP address
// entry, four boxes textIpA to textIpD with dots between them.
namespace BradeVel.BaseClasses.EditDriver
{
    using System.Windows.Forms;

    public class IPControl : UserControl
    {
        private readonly TextBox[] boxes = new TextBox[4];

        public IPControl()
        {
            string[] names = { "textIpA", "textIpB", "textIpC", "textIpD" };
            for (int i = 0; i < boxes.Length; i++)
            {
                if (i > 0)
                {
                    Label dot = new Label();
                    dot.Text = ".";
                    dot.SetBounds(i * 40 - 10, 0, 10, 20);
                    Controls.Add(dot);
                }
                boxes[i] = new TextBox();
                boxes[i].Name = names[i];
                boxes[i].MaxLength = 3;
                boxes[i].SetBounds(i * 40, 0, 30, 20);
                Controls.Add(boxes[i]);
            }
        }

        // The address as a.b.c.d; set, its parts go into the four boxes.
        public override string Text
        {
            get { return string.Join(".", System.Array.ConvertAll(boxes, box => box.Text)); }
            set
            {
                string[] parts = (value ?? "").Split('.');
                for (int i = 0; i < boxes.Length; i++)
                    boxes[i].Text = i < parts.Length ? parts[i] : "";
            }
        }
    }
}
