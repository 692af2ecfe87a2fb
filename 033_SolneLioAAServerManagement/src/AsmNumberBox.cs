/*
 * A TextBox that drops typed characters other than control keys and numeric characters, and
 * exposes its text as an int through Number.
 */
using System.ComponentModel;

namespace SolneLio.AA.ServerManagement
{
    public class AsmNumberBox : System.Windows.Forms.TextBox
    {
        private IContainer components = null;

        public AsmNumberBox()
        {
            InitializeComponent();
        }

        public AsmNumberBox(IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }
       
        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            // Marking the key as handled drops it; control characters such as Backspace pass
            // through so editing still works.
            if (!char.IsControl(e.KeyChar) && !char.IsNumber(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
            base.OnKeyPress(e);
        }

        public int Number
        {
            get
            {
                // If TryParse fails, i is left as 0, so empty text or a value beyond int range
                // such as "99999999999" reads as 0.
                int i = 0;

                int.TryParse(this.Text, out i);

                return i;
            }
            set
            {

                // A negative value writes a leading minus sign, which the key filter would not let
                // a user type.
                this.Text = value.ToString();
                
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
