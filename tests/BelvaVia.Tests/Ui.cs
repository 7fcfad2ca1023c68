using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelvaVia.Tests
{
    /// <summary>
    /// Runs test steps on one UI thread, as a user would: forms are opened, their controls set and
    /// their buttons clicked; message boxes are answered in turn and their texts kept.
    /// </summary>
    public static class Ui
    {
        static readonly AutoResetEvent evWork = new AutoResetEvent(false), evDone = new AutoResetEvent(false);
        static Action aWork;
        static Exception exWork;
        static readonly Queue<DialogResult> qAnswers = new Queue<DialogResult>();
        public static readonly List<string> Messages = new List<string>();

        static Ui()
        {
            Thread t = new Thread(() =>
            {
                System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer { Interval = 30 };
                tmr.Tick += (s, e) => AnswerBoxes();
                tmr.Start();
                while (true)
                {
                    evWork.WaitOne();
                    try { aWork(); exWork = null; } catch (Exception ex) { exWork = ex; }
                    evDone.Set();
                }
            });
            t.IsBackground = true;
            t.SetApartmentState(ApartmentState.STA);
            t.Start();
        }

        /// <summary>Runs the steps on the UI thread and rethrows what they throw.</summary>
        public static void Run(Action pWork)
        {
            aWork = pWork;
            evWork.Set();
            evDone.WaitOne();
            if (exWork != null) throw new Exception("UI step failed; messages shown: " + string.Join(" | ", Messages), exWork);
        }

        public static T Run<T>(Func<T> pWork)
        {
            T result = default(T);
            Run(() => { result = pWork(); });
            return result;
        }

        /// <summary>The next message boxes get these answers in turn; the others get OK.</summary>
        public static void Answer(params DialogResult[] pAnswers)
        {
            foreach (DialogResult dr in pAnswers) qAnswers.Enqueue(dr);
        }

        static void AnswerBoxes()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name != "MessageBoxForm") continue;
                Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                f.DialogResult = qAnswers.Count > 0 ? qAnswers.Dequeue() : DialogResult.OK;
            }
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        /// <summary>A field (usually a control) of a form, by its name.</summary>
        public static T Get<T>(object pForm, string psField)
        {
            for (Type t = pForm.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(psField, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                if (fi != null) return (T)fi.GetValue(pForm);
            }
            throw new MissingFieldException(pForm.GetType().Name, psField);
        }

        /// <summary>Clicks the button (or menu item) that the form holds in the field psField.</summary>
        public static void Click(object pForm, string psField)
        {
            object o = Get<object>(pForm, psField);
            if (o is Control && !(((Control)o).Visible && ((Control)o).Enabled))
                throw new InvalidOperationException(psField + " can't be clicked: hidden or disabled");
            if (o is ToolStripItem) ((ToolStripItem)o).PerformClick();
            else o.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null).Invoke(o, new object[] { EventArgs.Empty });
            Pump();
        }

        /// <summary>Calls a method of the form (a handler, or a step the form runs), by name.</summary>
        public static object Call(object pForm, string psMethod, params object[] pArgs)
        {
            MethodInfo mi = pForm.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .First(m => m.Name == psMethod && m.GetParameters().Length == pArgs.Length);
            object o = mi.Invoke(pForm, pArgs);
            Pump();
            return o;
        }

        /// <summary>The open form named psName (frmReport, the Excel stand-in's window...), or null.</summary>
        public static Form Open(string psName)
        {
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Name == psName);
        }

        public static void CloseAll()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            Pump();
        }
    }
}
