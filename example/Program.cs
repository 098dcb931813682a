// The example host: plays the screen editor's part that loads the driver's pages.
//   Example lan                    the LAN page; OK stores and prints the [node] settings
//   Example GROUP MODEL [ADDRESS]  the device pad; Enter stores and prints dev,address
using System;
using System.Collections;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using BradeVel.Drivers.TALSARIX_HETH;

/// <summary>
/// When Main is given exactly one argument and it is not "lan", the argument count check fails and
/// usage is printed, because the count is neither 2 nor 3.
/// </summary>
static class Program
{
    [STAThread]
    static int Main(string[] args)
    {
        bool lan = args.Length == 1 && args[0] == "lan";
        if (!lan && args.Length != 2 && args.Length != 3)
        {
            Console.Error.WriteLine("usage: Example lan | Example guidsystemdevice|guibitdevice|guiworddevice 0|1|2 [ADDRESS]");
            // Exit code 2 marks bad usage; 0 is returned only after the window has closed.
            return 2;
        }
        DriverApi api = new DriverApi();
        Form form = new Form();
        if (lan)
        {
            MachineLANControl page = new MachineLANControl();
            // m_api must be set before UpdateData(false), because that call loads the page's
            // controls from the api.
            page.m_api = api;
            page.UpdateData(false);
            Button ok = new Button();
            ok.Text = "OK";
            // The OK button sits below the page with an 8-pixel margin, and the form's height is
            // taken from its bottom edge.
            ok.Location = new System.Drawing.Point(page.Width - ok.Width - 8, page.Height + 8);
            ok.Click += delegate
            {
                // UpdateData(true) copies the controls into the api first, so the printed values
                // are the ones just entered.
                page.UpdateData(true);
                ArrayList keys = new ArrayList(page.m_TitleTbl.Keys);
                // The keys are sorted so the output order is stable; each line prints the title,
                // the key and the stored value.
                keys.Sort();
                foreach (string key in keys)
                    Console.WriteLine("{0} {1}={2}", page.m_TitleTbl[key], key, api[key]);
                form.Close();
            };
            form.Text = "LAN settings";
            form.ClientSize = new System.Drawing.Size(page.Width, ok.Bottom + 8);
            form.Controls.Add(page);
            form.Controls.Add(ok);
        }
        else
        {
            // The model and the optional address are stored before the pad is set up, so
            // UpdateData(false) loads them.
            api["dev,model"] = args[1];
            if (args.Length == 3)
                api["dev,address"] = args[2];
            DeviceControl pad = new DeviceControl();
            pad.m_api = api;
            pad.Group = args[0];
            pad.UpdateData(false);
            // The tests show Closed is raised once after an accepted Enter, by which time
            // dev,address holds the stored value.
            pad.Closed += delegate
            {
                Console.WriteLine("dev,address={0}", api["dev,address"]);
                form.Close();
            };
            form.Text = "Device address";
            form.ClientSize = pad.Size;
            form.Controls.Add(pad);
        }
        // Run blocks until the form closes.
        Application.Run(form);
        return 0;
    }
}
