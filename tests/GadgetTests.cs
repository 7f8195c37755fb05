/*
 * Places a light, a button and an illuminated button on a shown form, then checks how they look on
 * screen and which events they raise. ScreenColour samples the centre pixel after a repaint. Click
 * feeds raw mouse messages through WndProc, so the controls see a real press and release.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using AxGADGETXLIB1Lib;
using Xunit;

public class GadgetTests
{
    [Fact]
    public void GadgetsShowTheLampAndReportClicks()
    {
        using (Form form = new Form { ClientSize = new Size(300, 90) })
        {
            AxGXLight light = new AxGXLight { Bounds = new Rectangle(10, 10, 60, 60) };
            AxGXButton button = new AxGXButton { Bounds = new Rectangle(90, 10, 90, 60) };
            AxGXIllumButton illum = new AxGXIllumButton { Bounds = new Rectangle(200, 10, 90, 60) };
            form.Controls.AddRange(new Control[] { light, button, illum });
            form.Show();

            light.LampOn = false;
            Color off = ScreenColour(light);
            light.LampOn = true;
            Color on = ScreenColour(light);
            // Turning the lamp on must raise the green channel of the centre pixel by more than
            // 60.
            Assert.True(on.G > off.G + 60, off + " -> " + on);
            illum.LampOn = true;
            Assert.True(illum.LampOn);

            int clicks = 0;
            bool pressed = false;
            button.ClickEvent += (s, e) => clicks++;
            // Counts only an OnChange that reports the button down with that state just changed.
            button.OnChange += (s, e) => pressed |= e.buttonDown && e.buttonDownChanged;
            illum.ClickEvent += (s, e) => clicks++;
            Click(button);
            Click(illum);
            Assert.Equal(2, clicks);
            Assert.True(pressed);
        }
    }

    private static Color ScreenColour(Control c)
    {
        // Refresh paints at once, and DoEvents lets pending paints finish before the screen is
        // read.
        c.Refresh();
        Application.DoEvents();
        using (Bitmap bmp = new Bitmap(1, 1))
        using (Graphics g = Graphics.FromImage(bmp))
        {
            // Copies the screen pixel under the control's centre, so the form must be shown and
            // not covered.
            g.CopyFromScreen(c.PointToScreen(new Point(c.Width / 2, c.Height / 2)), Point.Empty, new Size(1, 1));
            return bmp.GetPixel(0, 0);
        }
    }

    /// <summary>Sends a left button down and up to the window under the middle of c.</summary>
    private static void Click(Control c)
    {
        Point middle = new Point(c.Width / 2, c.Height / 2);
        // A child under the centre gets the messages, as it would from a real mouse.
        Control target = c.GetChildAtPoint(middle) ?? c;
        // The y value goes in the high word and x in the low word. For the 90 by 60 button that is
        // (30 << 16) | 45.
        IntPtr xy = (IntPtr)((middle.Y << 16) | middle.X);
        MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
        // 0x201 and 0x202 are WM_LBUTTONDOWN and WM_LBUTTONUP. wParam 1 marks the left button as
        // held during the down message.
        wndProc.Invoke(target, new object[] { Message.Create(target.Handle, 0x201, (IntPtr)1, xy) });
        wndProc.Invoke(target, new object[] { Message.Create(target.Handle, 0x202, IntPtr.Zero, xy) });
        Application.DoEvents();
    }
}
