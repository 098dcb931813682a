/*
 * A test fixture that wires one page to a fresh DriverApi in the same way the example host does.
 * It shows the page in its own form so that tests can drive child controls by name and inspect
 * what was stored. OpenPad and OpenLan set the api before UpdateData(false) so the page loads from
 * it. Dispose closes the form along with the page inside it.
 */
using System;
using System.Windows.Forms;
using BradeVel.BaseClasses.EditDriver;
using BradeVel.Drivers.TALSARIX_HETH;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TALSARIX_HETH.Tests
{
    // Joins the pages to a DriverApi as the example host does, and shows them in a window.
    public sealed class Host : IDisposable
    {
        public readonly DriverApi Api = new DriverApi();
        public readonly Form Window = new Form();
        /// <summary>
        /// Counts Closed events: the tests expect 1 after an accepted Enter and 0 after a refusal.
        /// </summary>
        public int ClosedCount;

        public MachineLANControl OpenLan()
        {
            MachineLANControl page = new MachineLANControl();
            page.m_api = Api;
            page.UpdateData(false);
            Show(page);
            return page;
        }

        public DeviceControl OpenPad(string group, string model, string address)
        {
            // Both keys are written before the pad loads, and a null address is stored just as
            // given.
            Api["dev,model"] = model;
            Api["dev,address"] = address;
            DeviceControl pad = new DeviceControl();
            pad.m_api = Api;
            pad.Group = group;
            pad.UpdateData(false);
            pad.Closed += delegate { ClosedCount++; };
            Show(pad);
            return pad;
        }

        private void Show(Control page)
        {
            Window.ClientSize = page.Size;
            Window.Controls.Add(page);
            Window.Show();
            // DoEvents lets the newly shown form process its pending messages before the test
            // starts driving it.
            Application.DoEvents();
        }

        public static T Get<T>(Control page, string name) where T : Control
        {
            // Find searches nested controls; indexing [0] throws if no control has that name, and
            // the cast throws if the control is of another type.
            return (T)page.Controls.Find(name, true)[0];
        }

        // Presses the keys named, e.g. Press(pad, "Btn1", "BtnEnt").
        public static void Press(Control page, params string[] buttons)
        {
            foreach (string name in buttons)
                Get<Button>(page, name).PerformClick();
        }

        public void Dispose()
        {
            // Disposing the form also disposes the page added to it.
            Window.Dispose();
        }
    }
}
