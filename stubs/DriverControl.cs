// Stand-in for the screen editor's base library (BradeVel.BaseClasses.EditDriver): the base class
// of a driver's editing pages, with only the members that the driver's pages call.
namespace BradeVel.BaseClasses.EditDriver
{
    using System;
    using System.Collections;
    using System.Windows.Forms;

    public class DriverControl : UserControl
    {
        // The driver API; the host hands it in before it sets Group.
        public DriverApi m_api;

        // Column titles by settings key, read by the host.
        public Hashtable m_TitleTbl = new Hashtable();

        private string group;

        // Raised when the page has finished its entry.
        public event EventHandler Closed;

        public virtual string Group
        {
            get { return group; }
            set { group = value; }
        }

        public virtual uint DoDataExchange(bool bSave)
        {
            return 0;
        }

        // Moves the settings onto the page (bSave false) or the page into the settings (bSave true).
        public virtual uint UpdateData(bool bSave)
        {
            return DoDataExchange(bSave);
        }

        protected void DDX_Text(bool bSave, Control ctl, string key)
        {
            if (bSave)
                m_api[key] = ctl.Text;
            else if (m_api[key] != null)
                ctl.Text = m_api[key].ToString();
        }

        // The setting holds values[i] for the item at position i.
        protected void DDX_Combo(bool bSave, ComboBox cb, string key, string[] values)
        {
            if (bSave)
            {
                if (cb.SelectedIndex >= 0)
                    m_api[key] = values[cb.SelectedIndex];
            }
            else
            {
                int index = Array.IndexOf(values, Convert.ToString(m_api[key]));
                if (index >= 0)
                    cb.SelectedIndex = index;
            }
        }

        // The control of that name at any depth, or null.
        protected Control ControlGet(string name)
        {
            Control[] found = Controls.Find(name, true);
            return found.Length > 0 ? found[0] : null;
        }

        protected void SetDefaultValue(bool bUpdate)
        {
            m_api.SetDefault();
            if (bUpdate)
                UpdateData(false);
        }

        protected void PerformClosed(object sender, EventArgs e)
        {
            if (Closed != null)
                Closed(sender, e);
        }
    }
}
