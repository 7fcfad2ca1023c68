using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BelvaVia.Tests
{
    public class RibbonTests
    {
        [Fact]
        public void Smoke()
        {
            try { School.Ready(); } catch (Exception) { Console.WriteLine(string.Join("\n", Ui.Messages)); throw; }
            foreach (Type t in new[] { typeof(frmReports_Rib), typeof(frmReports_Rib_V2) })
            {
                Form f = Ui.Run(() => { Form fm = (Form)Activator.CreateInstance(t); fm.Show(); Ui.Pump(); return fm; });
                var names = t.GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Where(fi => fi.FieldType == typeof(RibbonButton)).Select(fi => fi.Name).ToList();
                foreach (string n in names)
                {
                    string res = "";
                    try
                    {
                        Ui.Run(() =>
                        {
                            Ui.Messages.Clear();
                            RibbonButton b = Ui.Get<RibbonButton>(f, n);
                            if (b == null) { res = "null"; return; }
                            b.PerformClick(); Ui.Pump();
                            res = string.Join(",", Application.OpenForms.Cast<Form>().Select(x => x.Name + (x.MdiParent != null ? "(child)" : ""))) + " msgs=" + string.Join("|", Ui.Messages);
                        });
                    }
                    catch (Exception ex) { Exception e = ex; while (e.InnerException != null) e = e.InnerException; res = "EXC " + e.GetType().Name + ": " + e.Message + " @ " + (e.StackTrace ?? "").Split('\n').FirstOrDefault(l => l.Contains("BelvaVia.frm")); }
                    Console.WriteLine(t.Name + "." + n + " -> " + res);
                    Ui.Run(() => { foreach (Form x in Application.OpenForms.Cast<Form>().ToList()) if (x != f && x.MdiParent == null) x.Close(); Ui.Pump(); });
                }
                Ui.Run(() => Ui.CloseAll());
            }
        }
    }
}
