/*
 * Gives each test class its own temporary application folder and helpers for driving the WinForms
 * UI without a user. The constructor creates a uniquely named temp folder with a dict subfolder
 * and copies the three XML files from the test output directory into it. It then points the static
 * Program.CESTA_K_APLIKACI at that folder, and Dispose closes every open form before deleting the
 * folder. Because that path is one static value shared by all tests, the assembly attribute below
 * turns off parallel test execution. Odpovidat runs an action while a timer watches for modal
 * dialogs and answers them in queue order, and KlikMenu builds on it for menu clicks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Langu.data.slovnik;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Langu.Tests
{
    /// <summary>
    /// Dočasná složka aplikace (dict/, langu.xml, languages.xml, symbols.xml), na kterou ukazuje Program.CESTA_K_APLIKACI,
    /// a odpovídání na modální dialogy, aby žádný test nečekal na uživatele.
    /// </summary>
    public abstract class Prostredi : IDisposable
    {
        protected readonly string Cesta;

        protected Prostredi()
        {
            // The "N" GUID format gives 32 hex digits with no hyphens, so folders never collide.
            // The trailing separator lets later code append names directly, as in Cesta + "dict".
            Cesta = Path.Combine(Path.GetTempPath(), "langu-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Cesta + "dict");
            // The files come from the test assembly's output directory, so they must be deployed
            // there; File.Copy throws if one is missing.
            foreach (string soubor in new[] { "langu.xml", "languages.xml", "symbols.xml" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, soubor), Cesta + soubor);
            // Each new test overwrites the previous value, so only the latest folder is in effect.
            Program.CESTA_K_APLIKACI = Cesta;
        }

        public void Dispose()
        {
            // ToList takes a snapshot, because closing a form removes it from
            // Application.OpenForms while it is being enumerated.
            foreach (Form okno in Application.OpenForms.Cast<Form>().ToList())
                okno.Close();
            // The recursive delete also removes any dictionaries the test created.
            Directory.Delete(Cesta, true);
        }

        internal static Slovo NoveSlovo(string original, string preklad, int typ, string vyslovnost = "", string poznamky = "")
        {
            // ID_SLOVA_NONE leaves numbering to PridejSlovo. The arguments are original,
            // pronunciation, translation, an empty string, notes, type and an empty string.
            return new Slovo(Slovo.ID_SLOVA_NONE, original, vyslovnost, preklad, "", poznamky, typ, "");
        }

        internal static Slovnik VytvoritSlovnik(string soubor, string jmeno, string jazyk1, string jazyk2, params Slovo[] slova)
        {
            // The file is created through an empty instance and then reopened by name. Words are
            // added to the loaded instance and saved, so the returned object matches the disk.
            new Slovnik().VytvorNovySlovnik(soubor, jazyk1, jazyk2, jmeno);
            Slovnik slovnik = new Slovnik(soubor);
            foreach (Slovo slovo in slova)
                slovnik.SlovniZasobaSlovniku.PridejSlovo(slovo, slovnik.InformaceSlovniku);
            slovnik.UlozSlovnik();
            return slovnik;
        }

        internal void NastavitPosledniSlovnik(string soubor)
        {
            // This replaces the copied langu.xml with a minimal document that names only this
            // dictionary.
            File.WriteAllText(Cesta + "langu.xml", "<langu><dictionary file=\"" + soubor + "\" /></langu>");
        }

        /// <summary>
        /// Provede akci a každý modální dialog, který se během ní otevře, předá další odpovědi v pořadí;
        /// dialog, na který odpověď nezbyla, zavře. Vrátí titulky všech dialogů.
        /// </summary>
        internal static List<string> Odpovidat(Action akce, params Action<Form>[] odpovedi)
        {
            // Answers are used in the order they were passed.
            Queue<Action<Form>> fronta = new Queue<Action<Form>>(odpovedi);
            List<Form> zodpovezene = new List<Form>();
            List<string> titulky = new List<string>();
            // A WinForms timer ticks on the UI thread through the message loop. Ticks therefore
            // run only while akce pumps messages, for example inside a modal dialog's loop.
            Timer casovac = new Timer { Interval = 50 };
            casovac.Tick += delegate
            {
                // A dialog that has been answered may stay visible until its posted answer runs.
                // The zodpovezene list keeps it from being handled again on the next tick.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !zodpovezene.Contains(f));
                if (dialog == null)
                    return;
                zodpovezene.Add(dialog);
                titulky.Add(dialog.Text);
                // Once the queue is empty, an extra dialog is closed so it does not block the
                // test.
                Action<Form> odpoved = fronta.Count > 0 ? fronta.Dequeue() : (f => f.Close());
                // BeginInvoke posts the answer, so it runs after this tick handler returns rather
                // than nested inside it.
                dialog.BeginInvoke(odpoved, dialog);
            };
            casovac.Start();
            try
            {
                akce();
            }
            finally
            {
                // Placing this in finally stops the timer even when akce throws.
                casovac.Stop();
                casovac.Dispose();
            }
            // Any unused answer means fewer dialogs appeared than expected, and the test fails.
            Assert.Empty(fronta);
            return titulky;
        }

        internal static List<string> KlikMenu(Form okno, string polozka, params Action<Form>[] odpovedi)
        {
            // Only the dropdown items of the top-level menus are searched. The cast throws on a
            // top-level item that is not a ToolStripMenuItem, and First throws if no item has that
            // name.
            ToolStripItem nalezena = okno.MainMenuStrip.Items.Cast<ToolStripMenuItem>()
                .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).First(p => p.Name == polozka);
            return Odpovidat(() => nalezena.PerformClick(), odpovedi);
        }

        internal static T Najdi<T>(Control rodic, string jmeno) where T : Control
        {
            // The search is recursive. Indexing [0] throws when nothing matches, and the cast
            // throws when the control has another type.
            return (T)rodic.Controls.Find(jmeno, true)[0];
        }

        internal static void Klik(Control rodic, string jmeno)
        {
            Najdi<Button>(rodic, jmeno).PerformClick();
        }

        internal static void Vyplnit(Control rodic, string jmeno, string text)
        {
            // The text is set on the inner TextBox returned by GetTextBox.
            Najdi<Langu.app.gui.LanguCheckTextBox>(rodic, jmeno).GetTextBox().Text = text;
        }

        /// <summary>
        /// Klik na ovládací prvek bez metody PerformClick (symbol výslovnosti je Label).
        /// </summary>
        internal static void KlikNaPrvek(Control prvek)
        {
            // Reflection calls the protected Control.OnClick, so the Click handlers run just as
            // they would for a real click.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(prvek, new object[] { EventArgs.Empty });
        }
    }
}
