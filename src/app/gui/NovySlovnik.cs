/*
 * Dialog that creates a new dictionary from a dictionary name, a file name and two different
 * languages. On construction it loads languages.xml from the application path and turns each
 * /languages/language element into a Jazyk item. The same items go into both combo boxes. Saving
 * checks the inputs, then passes the file name, both language ids and the dictionary name to
 * Slovnik.VytvorNovySlovnik, and the form closes only if that call does not throw.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Langu.data.slovnik;

namespace Langu.app.gui
{
    public class NovySlovnik : Form
    {
        private TextBox tebJmenoSlovniku;
        private TextBox tebJmenoSouboru;
        private Label labJmenoSlovniku;
        private Label labJmenoSouboru;
        private Button butSave;
        private ComboBox cobJazyk1;
        private ComboBox cobJazyk2;
        private Label labJazyk1;
        private Label labJazyk2;
        private Button butZavrit;

        #region Overrides

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( NovySlovnik ) );
            this.tebJmenoSlovniku = new System.Windows.Forms.TextBox();
            this.tebJmenoSouboru = new System.Windows.Forms.TextBox();
            this.labJmenoSlovniku = new System.Windows.Forms.Label();
            this.labJmenoSouboru = new System.Windows.Forms.Label();
            this.butSave = new System.Windows.Forms.Button();
            this.cobJazyk1 = new System.Windows.Forms.ComboBox();
            this.cobJazyk2 = new System.Windows.Forms.ComboBox();
            this.labJazyk1 = new System.Windows.Forms.Label();
            this.labJazyk2 = new System.Windows.Forms.Label();
            this.butZavrit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tebJmenoSlovniku
            // 
            this.tebJmenoSlovniku.Location = new System.Drawing.Point(15, 24);
            this.tebJmenoSlovniku.Name = "tebJmenoSlovniku";
            this.tebJmenoSlovniku.Size = new System.Drawing.Size(254, 20);
            this.tebJmenoSlovniku.TabIndex = 0;
            // 
            // tebJmenoSouboru
            // 
            this.tebJmenoSouboru.Location = new System.Drawing.Point(15, 112);
            this.tebJmenoSouboru.Name = "tebJmenoSouboru";
            this.tebJmenoSouboru.Size = new System.Drawing.Size(254, 20);
            this.tebJmenoSouboru.TabIndex = 1;
            // 
            // labJmenoSlovniku
            // 
            this.labJmenoSlovniku.AutoSize = true;
            this.labJmenoSlovniku.Location = new System.Drawing.Point(14, 6);
            this.labJmenoSlovniku.Name = "labJmenoSlovniku";
            this.labJmenoSlovniku.Size = new System.Drawing.Size(44, 13);
            this.labJmenoSlovniku.TabIndex = 2;
            this.labJmenoSlovniku.Text = "Slovník";
            // 
            // labJmenoSouboru
            // 
            this.labJmenoSouboru.AutoSize = true;
            this.labJmenoSouboru.Location = new System.Drawing.Point(12, 94);
            this.labJmenoSouboru.Name = "labJmenoSouboru";
            this.labJmenoSouboru.Size = new System.Drawing.Size(79, 13);
            this.labJmenoSouboru.TabIndex = 3;
            this.labJmenoSouboru.Text = "Jméno souboru";
            // 
            // butSave
            // 
            this.butSave.Location = new System.Drawing.Point(54, 151);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(88, 23);
            this.butSave.TabIndex = 4;
            this.butSave.Text = "Ulož";
            this.butSave.UseVisualStyleBackColor = true;
            this.butSave.Click += new System.EventHandler( this.butSave_Click );
            // 
            // cobJazyk1
            // 
            this.cobJazyk1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobJazyk1.FormattingEnabled = true;
            this.cobJazyk1.Location = new System.Drawing.Point(13, 65);
            this.cobJazyk1.Name = "cobJazyk1";
            this.cobJazyk1.Size = new System.Drawing.Size(121, 21);
            this.cobJazyk1.TabIndex = 5;
            // 
            // cobJazyk2
            // 
            this.cobJazyk2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cobJazyk2.FormattingEnabled = true;
            this.cobJazyk2.Location = new System.Drawing.Point(148, 65);
            this.cobJazyk2.Name = "cobJazyk2";
            this.cobJazyk2.Size = new System.Drawing.Size(121, 21);
            this.cobJazyk2.TabIndex = 6;
            // 
            // labJazyk1
            // 
            this.labJazyk1.AutoSize = true;
            this.labJazyk1.Location = new System.Drawing.Point(12, 47);
            this.labJazyk1.Name = "labJazyk1";
            this.labJazyk1.Size = new System.Drawing.Size(60, 13);
            this.labJazyk1.TabIndex = 7;
            this.labJazyk1.Text = "První jazyk";
            // 
            // labJazyk2
            // 
            this.labJazyk2.AutoSize = true;
            this.labJazyk2.Location = new System.Drawing.Point(145, 47);
            this.labJazyk2.Name = "labJazyk2";
            this.labJazyk2.Size = new System.Drawing.Size(62, 13);
            this.labJazyk2.TabIndex = 8;
            this.labJazyk2.Text = "Druhý jazyk";
            // 
            // butZavrit
            // 
            this.butZavrit.Location = new System.Drawing.Point(152, 151);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(75, 23);
            this.butZavrit.TabIndex = 9;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = true;
            this.butZavrit.Click += new System.EventHandler( this.butZavrit_Click );
            // 
            // NovySlovnik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 281, 188 );
            this.Controls.Add( this.butZavrit );
            this.Controls.Add( this.labJazyk2 );
            this.Controls.Add( this.labJazyk1 );
            this.Controls.Add( this.cobJazyk2 );
            this.Controls.Add( this.cobJazyk1 );
            this.Controls.Add( this.butSave );
            this.Controls.Add( this.labJmenoSouboru );
            this.Controls.Add( this.labJmenoSlovniku );
            this.Controls.Add( this.tebJmenoSouboru );
            this.Controls.Add( this.tebJmenoSlovniku );
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NovySlovnik";
            this.Text = "Vytvořit slovník";
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private XmlDocument _xmlDokument = null;
        private List<Jazyk> _jazyky = new List<Jazyk>();

        public NovySlovnik()
        {
            InitializeComponent();
            // The XML must be loaded before ZjistitDostupneJazyky reads _xmlDokument. Both combos
            // get the same list in the same order, so equal indexes mean the same language.
            NactiXML( "languages.xml" );
            ZjistitDostupneJazyky();
            cobJazyk1.Items.AddRange( _jazyky.ToArray() );
            cobJazyk2.Items.AddRange( _jazyky.ToArray() );
        }

        private void ZjistitDostupneJazyky()
        {
            string cesta = "/languages/language";
            XmlNodeList nalezene = _xmlDokument.SelectNodes( cesta );
            for( int i = 0; i < nalezene.Count; i++ )
            {
                // Each language element needs both id and name attributes, or GetNamedItem returns
                // null and this line throws.
                _jazyky.Add( new Jazyk( nalezene.Item( i ).Attributes.GetNamedItem( "id" ).InnerText, nalezene.Item( i ).Attributes.GetNamedItem( "name" ).InnerText ) );
            }
        }

        private void NactiXML( string xmlSoubor )
        {
            XmlTextReader reader = new XmlTextReader( Program.CESTA_K_APLIKACI + xmlSoubor );
            // A null resolver keeps the reader from fetching external DTDs or entities referenced
            // by the file.
            reader.XmlResolver = null;
            _xmlDokument = new XmlDocument();
            _xmlDokument.Load( reader );
            reader.Close();
        }


        private void butSave_Click( object sender, EventArgs e )
        {
            // The same-language check runs first and only when a first language is chosen. With
            // neither chosen, both indexes are -1, so this test fails and the missing-fields
            // message appears instead.
            if( cobJazyk1.SelectedIndex != -1 && cobJazyk1.SelectedIndex == cobJazyk2.SelectedIndex )
            {
                MessageBox.Show( "Vybrané jazyky jsou shodné, vytvoření slovníku nelze provést!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            else if( tebJmenoSlovniku.Text.Trim().Length == 0 || tebJmenoSouboru.Text.Trim().Length == 0 || cobJazyk1.SelectedIndex == -1 || cobJazyk2.SelectedIndex == -1 )
            {
                MessageBox.Show( "Všechny položky musí být vyplněný, vytvoření slovníku nelze provést!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error );
            }
            else
            {
                try
                {
                    Slovnik slovnik = new Slovnik();
                    // The texts are checked trimmed but passed untrimmed.
                    slovnik.VytvorNovySlovnik( tebJmenoSouboru.Text, ( (Jazyk)( cobJazyk1.Items[cobJazyk1.SelectedIndex] ) ).IdJazyk, ( (Jazyk)( cobJazyk2.Items[cobJazyk2.SelectedIndex] ) ).IdJazyk, tebJmenoSlovniku.Text );
                    this.Close();
                }
                catch
                {
                    // Any exception from creating the dictionary leaves the dialog open so the
                    // user can correct the input.
                    MessageBox.Show( "Slovník se nepodařilo vytvořit, překontrolujte vyplněné jméno souboru!", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error );
                }
            }
        }

        private void butZavrit_Click( object sender, EventArgs e )
        {
            this.Close();
        }

        private class Jazyk
        {
            private string _idJazyk;
            private string _nameJazyk;

            public string IdJazyk { get { return _idJazyk; } }
            public string NameJazyk { get { return _nameJazyk; } }

            public Jazyk( string idJazyk, string nameJazyk )
            {
                this._idJazyk = idJazyk;
                this._nameJazyk = nameJazyk;
            }

            public override string ToString()
            {
                // The combo boxes show the name, while IdJazyk is what gets saved.
                return _nameJazyk;
            }

        }
    }
}
