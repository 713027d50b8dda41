using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the program's screens on an STA thread. A timer on that thread closes each message box
/// (recording its text, answering with the next queued answer) and plays the next step on the
/// topmost visible screen.
/// </summary>
internal sealed class Ui
{
    public readonly List<string> Messages = new List<string>();
    public readonly List<string> Screens = new List<string>();

    /// <summary>
    /// What the scenario hands back to the test, besides screens and messages.
    /// </summary>
    public static string Result;
    private readonly Queue<DialogResult> answers = new Queue<DialogResult>();
    private readonly Queue<Action<Form>> steps = new Queue<Action<Form>>();
    private readonly Stopwatch clock = new Stopwatch();
    private Exception error;
    private bool pending;

    public Ui Answer(DialogResult answer)
    {
        answers.Enqueue(answer);
        return this;
    }

    public Ui Then(Action<Form> step)
    {
        steps.Enqueue(step);
        return this;
    }

    /// <summary>
    /// Runs start (which returns when the program ends) and rethrows what failed on the screens' thread.
    /// </summary>
    public void Run(Action start)
    {
        Thread thread = new Thread(delegate ()
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate { tick(); };
            timer.Start();
            clock.Start();
            try
            {
                start();
            }
            catch (Exception ex)
            {
                error = ex;
            }
            timer.Stop();
        });
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();
        if (error != null)
        {
            throw new Exception("failed on the screens' thread: " + error);
        }
        AppDomain.CurrentDomain.SetData("screens", Screens.ToArray());
        AppDomain.CurrentDomain.SetData("messages", Messages.ToArray());
        AppDomain.CurrentDomain.SetData("result", new[] { Result });
    }

    /// <summary>
    /// Runs the scenario (which ends with Run) in an application domain of its own and answers the
    /// screens its steps played on, the messages it showed and its result. Mono's message loop waits for a quit
    /// message that is lost once a program in the same domain has ended through Application.Exit.
    /// </summary>
    public static string[][] Isolated(CrossAppDomainDelegate scenario, params object[] args)
    {
        AppDomain domain = AppDomain.CreateDomain("screens", null, AppDomain.CurrentDomain.SetupInformation);
        domain.SetData("args", args);
        domain.DoCallBack(scenario);
        return new[] { (string[])domain.GetData("screens"), (string[])domain.GetData("messages"), (string[])domain.GetData("result") };
    }

    /// <summary>
    /// An argument that the test handed to the isolated scenario.
    /// </summary>
    public static T Arg<T>(int index)
    {
        return (T)((object[])AppDomain.CurrentDomain.GetData("args"))[index];
    }

    private void tick()
    {
        guarded(delegate
        {
            if (clock.Elapsed > TimeSpan.FromSeconds(20))
            {
                throw new TimeoutException("the program did not end; open: " + string.Join(",", Screens));
            }
            Form top = null;
            foreach (Form form in Application.OpenForms)
            {
                if (form.Visible)
                {
                    top = form;
                }
            }
            if (top == null || pending)
            {
                return;
            }
            FieldInfo text = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (text != null)
            {
                Messages.Add((string)text.GetValue(top));
                top.DialogResult = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
            }
            else if (steps.Count > 0)
            {
                // the step runs from the message loop, since the timer does not tick inside its own handler
                Screens.Add(top.GetType().Name);
                Action<Form> step = steps.Dequeue();
                pending = true;
                top.BeginInvoke((MethodInvoker)delegate { pending = false; guarded(() => step(top)); });
            }
        });
    }

    private void guarded(Action action)
    {
        try
        {
            action();
        }
        catch (Exception ex)
        {
            if (error == null)
            {
                error = ex;
            }
            steps.Clear();
            Application.Exit();
        }
    }

    /// <summary>
    /// A private field of the screen.
    /// </summary>
    public static T Get<T>(object owner, string name)
    {
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
    }

    /// <summary>
    /// Clicks the control as the user would.
    /// </summary>
    public static void Click(Control control)
    {
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
    }

    /// <summary>
    /// Types the key into the control.
    /// </summary>
    public static void Key(Control control, char key)
    {
        typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyPressEventArgs(key) });
    }

    /// <summary>
    /// Forgets everything the program stored.
    /// </summary>
    public static void ResetSettings()
    {
        File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MobileApp.settings"));
    }

    public static void Store(int id, string value)
    {
        SettingsReader.writeToStorage(StringResources.GetString(id), value);
    }

    public static string Stored(int id)
    {
        return SettingsReader.readToStorage(StringResources.GetString(id), null);
    }
}
