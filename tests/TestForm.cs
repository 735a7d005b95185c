/*
 * Runs the PV3100 form in tests against the simulated supply. The constructor resets the supply,
 * starts a UI timer that answers modal dialogs, and shows the form in English. Reflection helpers
 * read private fields and call private methods and click handlers. WaitFor and Pump run the
 * message loop so the form's timers and dialogs can act. The static Query and Send calls talk to
 * channel 1 of the supply at address 1 directly. The supply and the default culture are shared by
 * the whole process, so tests run one at a time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using IT9000InterfaceDll;
using MeasureDoubleClass;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PV3100.Tests
{
    /// <summary>
    /// The form as Program starts it, against a simulated supply reset to its defaults, with
    /// access to its private members and the dialogs it opens.
    /// </summary>
    public sealed class TestForm : IDisposable
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// A Forms timer ticks on the UI thread, and it also ticks inside a dialog's modal loop, so
        /// it can answer dialogs that the form opens with ShowDialog.
        /// </summary>
        private readonly System.Windows.Forms.Timer dialogTimer = new System.Windows.Forms.Timer();

        public readonly PV3100Form Form;
        /// <summary>The texts of the message boxes the form has shown.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>Answers each dialog the form opens; by default message boxes get Yes and other dialogs OK.</summary>
        public Func<Form, DialogResult> Answer = dialog => DialogResult.OK;

        public TestForm(int iAddress = 1)
        {
            // The reset comes before the form is built, so the form starts against a supply at its
            // defaults.
            IteVirtualLayerClass.Reset();
            dialogTimer.Interval = 50;
            dialogTimer.Tick += AnswerDialogs;
            dialogTimer.Start();
            Form = new PV3100Form(iAddress, new CMeasureData(), true);
            Form.UpdateUILanguage("English");
            Form.Show();
            Application.DoEvents();
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form ends its ShowDialog call with that result; the
            // list is copied before the loop.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
            {
                // A modal dialog with a msgbox_text field is taken as a message box: its text is
                // recorded and it is answered Yes, without calling Answer.
                FieldInfo text = dialog.GetType().GetField("msgbox_text", Members);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(dialog));
                    dialog.DialogResult = DialogResult.Yes;
                }
                else
                {
                    dialog.DialogResult = Answer(dialog);
                }
            }
        }

        public T Get<T>(string sField)
        {
            // GetField returns null for an unknown name, so a misspelled field throws
            // NullReferenceException here.
            return (T)typeof(PV3100Form).GetField(sField, Members).GetValue(Form);
        }

        public object Call(string sMethod, params object[] args)
        {
            // The overload is chosen by name and argument count; no match or two matches throw
            // InvalidOperationException.
            MethodInfo method = typeof(PV3100Form).GetMethods(Members).Single(m => m.Name == sMethod && m.GetParameters().Length == args.Length);
            return method.Invoke(Form, args);
        }

        /// <summary>Raises a click handler of the form as its control would.</summary>
        public void Click(string sHandler)
        {
            // The form itself is passed as the sender.
            Call(sHandler, Form, EventArgs.Empty);
        }

        public void GoOnLine()
        {
            Click("btnOnLine_Click");
            Assert.True(Get<DevComponents.DotNetBar.ButtonItem>("btnOffLine").Enabled);
        }

        /// <summary>Keeps the form's messages flowing until the condition holds.</summary>
        public void WaitFor(Func<bool> condition, int iTimeoutMs = 15000)
        {
            // The condition is checked before the deadline, so one that already holds returns at
            // once.
            DateTime dtEnd = DateTime.Now.AddMilliseconds(iTimeoutMs);
            while (!condition())
            {
                Assert.True(DateTime.Now < dtEnd, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public void Pump(int iMilliseconds)
        {
            DateTime dtEnd = DateTime.Now.AddMilliseconds(iMilliseconds);
            // The timeout is 5 s past the pump time, so the loop ends when the time is up, not on
            // the timeout assert.
            WaitFor(() => DateTime.Now >= dtEnd, iMilliseconds + 5000);
        }

        public static string Query(string sQuery)
        {
            byte[] bResponse = new byte[255];
            // The call must return 1; the reply is read into a 255-byte buffer, padded with NULs
            // that are trimmed below.
            Assert.Equal(1, IteVirtualLayerClass.IteDC_ReadCmd(1, "CHAN 1;:" + sQuery, bResponse));
            return Encoding.ASCII.GetString(bResponse).Trim('\0').Trim();
        }

        public static double QueryValue(string sQuery)
        {
            // The invariant culture makes parsing work inside WithCommaDecimals too.
            return double.Parse(Query(sQuery), System.Globalization.CultureInfo.InvariantCulture);
        }

        public static void Send(string sCommand)
        {
            Assert.Equal(1, IteVirtualLayerClass.IteDC_WriteCmd(1, "CHAN 1;:" + sCommand));
        }

        /// <summary>Runs the body with this thread and every new thread in a culture that writes decimals with a comma.</summary>
        public static void WithCommaDecimals(Action body)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // DefaultThreadCurrentCulture reaches threads started later; the finally block sets it
            // back to null.
            Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("de-DE");
            try
            {
                body();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
                CultureInfo.DefaultThreadCurrentCulture = null;
            }
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            dialogTimer.Dispose();
            Application.DoEvents();
        }
    }
}
