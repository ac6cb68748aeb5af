// Stand-in for the older OCR menu tool (OcrMenu2.5.0/SoldeDor.exe), which can't be had here.
// Form1 starts it from the program's folder; it only shows a window saying what it stands in for.
using System;
using System.Drawing;
using System.Windows.Forms;

static class SoldeDor
{
    [STAThread]
    static void Main()
    {
        var form = new Form { Text = "SoldeDor (stand-in)", ClientSize = new Size(420, 120) };
        form.Controls.Add(new Label
        {
            Dock = DockStyle.Fill,
            TextAlign = ContentAlignment.MiddleCenter,
            Text = "Stand-in for the older OCR menu tool 2.5.0 (OcrMenu2.5.0/SoldeDor.exe)."
        });
        Application.Run(form);
    }
}
