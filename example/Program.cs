/*
 * Builds a window that stacks the SQLMetalOSUICtrl control above a read-only, multiline text box,
 * then runs the message loop. Each line the control raises through OutputLineEvent is appended to
 * the box, followed by a newline.
 */
using System;
using System.Windows.Forms;

namespace Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            Form form = new Form();
            form.Text = "SQL Metal Open Source User Interface";
            // GrowAndShrink lets the form resize to fit the auto-sized panel, in both directions.
            form.AutoSize = true;
            form.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            FlowLayoutPanel panel = new FlowLayoutPanel();
            panel.FlowDirection = FlowDirection.TopDown;
            panel.AutoSize = true;

            TextBox output = new TextBox();
            output.Multiline = true;
            output.ReadOnly = true;
            output.ScrollBars = ScrollBars.Vertical;
            output.Height = 160;
            // In a top-down FlowLayoutPanel, anchoring both sides stretches the box to the width
            // of the column's widest control.
            output.Anchor = AnchorStyles.Left | AnchorStyles.Right;

            SQLMetalOSUICtrl.SQLMetalOSUICtrl control = new SQLMetalOSUICtrl.SQLMetalOSUICtrl();
            control.AutoSize = true;
            control.OutputLineEvent += line => output.AppendText(line + Environment.NewLine);

            panel.Controls.Add(control);
            panel.Controls.Add(output);
            form.Controls.Add(panel);
            Application.Run(form);
        }
    }
}
