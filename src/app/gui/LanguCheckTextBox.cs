using System.Windows.Forms;

namespace Langu.app.gui
{
    /// <summary>
    /// Textové pole formulářů Langu.
    /// </summary>
    public partial class LanguCheckTextBox : UserControl
    {
        public LanguCheckTextBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Metoda vrátí vnitřní textové pole.
        /// </summary>
        /// <returns>Textové pole.</returns>
        public TextBox GetTextBox()
        {
            return tebText;
        }

        /// <summary>
        /// Metoda vyčistí text textového pole.
        /// </summary>
        public void ClearText()
        {
            tebText.Clear();
        }
    }
}
