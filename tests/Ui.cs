using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the programs' forms on one UI thread, as the programs do, and answers their message boxes,
/// keeping what they said.
/// </summary>
static class Ui
{
    static Control invoker;
    static System.Windows.Forms.Timer answerer;
    public static List<string> Messages = new List<string>();

    /// <summary>Starts the UI thread once (not from a static constructor, which the thread would wait on).</summary>
    static void Start()
    {
        if (invoker != null) return;
        ManualResetEvent ready = new ManualResetEvent(false);
        Thread t = new Thread(() =>
        {
            invoker = new Control();
            IntPtr handle = invoker.Handle;
            answerer = new System.Windows.Forms.Timer { Interval = 50 };
            answerer.Tick += delegate
            {
                foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
                {
                    // a file dialog is cancelled, and its title kept
                    string type = f.GetType().Name;
                    if (type != "MessageBoxForm" && type != "DialogForm") continue;
                    lock (Messages) Messages.Add(type == "DialogForm" ? f.Text : (string)Get(f, "msgbox_text"));
                    f.Close();
                }
            };
            answerer.Start();
            ready.Set();
            Application.Run();
        });
        t.IsBackground = true;
        t.SetApartmentState(ApartmentState.STA);
        t.Start();
        ready.WaitOne();
    }

    static IEnumerable<Form> Cast(this FormCollection forms)
    {
        foreach (Form f in forms) yield return f;
    }

    /// <summary>Runs f on the UI thread and returns its result.</summary>
    public static T Do<T>(Func<T> f)
    {
        Start();
        return (T)invoker.Invoke(f);
    }

    public static void Do(Action a)
    {
        Start();
        invoker.Invoke(a);
    }

    /// <summary>Clicks the control on the UI thread.</summary>
    public static void Click(Control c)
    {
        Do(() => Call(c, "OnClick", EventArgs.Empty));
    }

    /// <summary>The messages shown since the last call.</summary>
    public static List<string> Said()
    {
        Do(() => Application.DoEvents());
        lock (Messages)
        {
            List<string> said = new List<string>(Messages);
            Messages.Clear();
            return said;
        }
    }

    /// <summary>A private field of the program's object.</summary>
    public static object Get(object o, string name)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            if (f != null) return f.GetValue(o);
        }
        throw new MissingFieldException(o.GetType().Name, name);
    }

    public static T Get<T>(object o, string name)
    {
        return (T)Get(o, name);
    }

    /// <summary>Calls a private method of the program's object.</summary>
    public static object Call(object o, string name, params object[] args)
    {
        for (Type t = o.GetType(); t != null; t = t.BaseType)
        {
            MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            if (m != null) return m.Invoke(o, args);
        }
        throw new MissingMethodException(o.GetType().Name, name);
    }
}
