using System;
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
