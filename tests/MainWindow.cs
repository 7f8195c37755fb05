using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GALNELIO;

/// <summary>
/// Builds frmMain as Program does, on a copy of the repo's MCTL root in a temporary folder, and
/// reaches its private members for the tests.
/// </summary>
static class MainWindow
{
    public static frmMain Create()
    {
        string root = Path.Combine(Path.GetTempPath(), "mctl-" + Guid.NewGuid().ToString("N"));
        Copy(Path.Combine(Repo(), "MCTL"), root);
        Program.MctlRoot = root;
        // Not shown: frmMain_Shown would ask whether to initialise motion.
        return new frmMain();
    }

    /// <summary>
    /// Runs action and answers every modal dialog or message box it opens with answer; returns
    /// each one's caption and message, "caption: message".
    /// </summary>
    public static List<string> Answer(DialogResult answer, Action action)
    {
        List<string> seen = new List<string>();
        Timer timer = new Timer { Interval = 50 };
        timer.Tick += delegate
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
            {
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                seen.Add(f.Text + ": " + (text == null ? "" : text.GetValue(f)));
                f.DialogResult = answer;
            }
        };
        timer.Start();
        try { action(); }
        finally { timer.Dispose(); }
        return seen;
    }

    // Logs in through the Login menu with password.
    public static void LogIn(frmMain form, string password)
    {
        frmMain.LoginForm.textBox2.Text = password;
        Answer(DialogResult.OK, () => Call(form, "Login_Click", null, EventArgs.Empty));
    }

    public static object Call(object target, string method, params object[] args)
    {
        MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        try { return m.Invoke(target, args); }
        catch (TargetInvocationException e) { throw e.InnerException; }
    }

    public static T Get<T>(object target, string field)
    {
        FieldInfo f = target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
        return (T)f.GetValue(target);
    }

    private static string Repo()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "GALNELIO.sln"))) dir = Path.GetDirectoryName(dir);
        return dir;
    }

    private static void Copy(string from, string to)
    {
        Directory.CreateDirectory(to);
        foreach (string f in Directory.GetFiles(from)) File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
        foreach (string d in Directory.GetDirectories(from)) Copy(d, Path.Combine(to, Path.GetFileName(d)));
    }
}
