/*
 * Test helpers that reach private fields and methods of the forms by reflection and answer the
 * modal windows those forms open, plus an assembly fixture that starts the logger once. Run is the
 * core: a WinForms timer ticks while a modal window's message loop runs, records and closes
 * message windows, and hands other modal forms to a callback. Tests run one at a time because they
 * share static ClsAplSet fields and folders that Folder deletes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Jp.Co.Weltavex.Motor.Vehicle.Kibou.Client.ApplyTool.TZA.Util;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]
[assembly: AssemblyFixture(typeof(TBA.Tests.AppFixture))]

namespace TBA.Tests
{
    /// <summary>Starts the logger once, as Program.Main does.</summary>
    public class AppFixture
    {
        public AppFixture()
        {
            Logger.InitLogger();
        }
    }

    /// <summary>Drives the forms: private members, and the modal windows they open.</summary>
    public static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string name)
        {
            // GetField returns null for an unknown name, which then fails with a
            // NullReferenceException. A wrong T fails the cast.
            return (T)owner.GetType().GetField(name, Any).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            // Passing a Type calls a static method, with null as the target.
            Type type = owner as Type ?? owner.GetType();
            // Methods are matched by name and argument count only. Single throws if none fits or
            // more than one does.
            MethodInfo method = type.GetMethods(Any).Single(m => m.Name == name && m.GetParameters().Length == args.Length);
            try
            {
                return method.Invoke(owner is Type ? null : owner, args);
            }
            catch (TargetInvocationException ex)
            {
                // The method's own exception is rethrown, so tests can assert on it rather than on
                // the reflection wrapper.
                throw ex.InnerException;
            }
        }

        /// <summary>Clicks a button of the form through its Click handlers.</summary>
        public static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Runs the action; every MessageBox it shows is closed and its text kept, and every other
        /// modal window it opens is handed once to onDialog (which closes it).
        /// </summary>
        public static List<string> Run(Action action, Action<Form> onDialog = null)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            Exception failure = null;
            // A Forms timer ticks on the UI thread. While action runs, ticks only happen inside a
            // message loop, such as the loop of a modal window the action shows.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied first because closing a form changes the collection.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // A form that is not yet visible is skipped before it is added to seen, so it
                    // is handled on a later tick. A visible one is handled once.
                    if (!form.Visible || !seen.Add(form))
                    {
                        continue;
                    }
                    // Message windows are told apart by a field named msgbox_text, which other
                    // forms lack.
                    FieldInfo text = form.GetType().GetField("msgbox_text", Any);
                    if (text != null)
                    {
                        texts.Add((string)text.GetValue(form));
                        form.Close();
                    }
                    else if (onDialog != null && form.Modal)
                    {
                        try
                        {
                            onDialog(form);
                        }
                        catch (Exception ex)
                        {
                            // Only the first failure is kept, and the dialog is closed so the
                            // action can return.
                            failure = failure ?? ex;
                            form.Close();
                        }
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                // The timer is stopped even when the action throws, so no later tick touches
                // another test's windows.
                timer.Stop();
                timer.Dispose();
            }
            if (failure != null)
            {
                throw new Exception("in a modal window: " + failure.Message, failure);
            }
            return texts;
        }

        /// <summary>A clean folder under the test output folder.</summary>
        public static string Folder(string name)
        {
            // Any earlier contents are removed, so a test sees only the files it makes.
            string path = Path.Combine(Application.StartupPath, name);
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
