/*
 * Shows a modal one-line text prompt built entirely in code. It reports whether OK was accepted,
 * along with the final text. Show is the only way in: it builds the private form, runs it with
 * ShowDialog and reads the text box before the form is disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SharpRenamer
{
    /// <summary>
    /// Asks for one line of text. OK passes the text to the validator first; when the validator
    /// sets Cancel its Message is shown and the dialog stays open.
    /// </summary>
    public class InputBox : Form
    {
        private Label _prompt;
        private TextBox _text;
        private Button _ok, _cancel;
        private InputBoxValidatingHandler _validator;

        private InputBox(string prompt, string title, string defaultValue, InputBoxValidatingHandler validator)
        {
            _validator = validator;

            _prompt = new Label();
            _prompt.Text = prompt;
            _prompt.SetBounds(9, 10, 332, 20);

            _text = new TextBox();
            _text.Text = defaultValue;
            _text.SetBounds(12, 36, 326, 20);

            _ok = new Button();
            _ok.Text = "OK";
            _ok.SetBounds(182, 68, 75, 23);
            // Unlike _cancel, OK has no DialogResult of its own, so clicking it only runs
            // ok_Click; the validator can therefore keep the form open.
            _ok.Click += new EventHandler(ok_Click);

            _cancel = new Button();
            _cancel.Text = "Cancel";
            _cancel.DialogResult = DialogResult.Cancel;
            _cancel.SetBounds(263, 68, 75, 23);

            this.Text = title;
            this.ClientSize = new Size(350, 100);
            this.Controls.AddRange(new Control[] { _prompt, _text, _ok, _cancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            // Enter goes through _ok and its validation, and Esc goes to _cancel.
            this.AcceptButton = _ok;
            this.CancelButton = _cancel;
        }

        private void ok_Click(object sender, EventArgs e)
        {
            if (_validator != null)
            {
                InputBoxValidatingArgs args = new InputBoxValidatingArgs();
                args.Text = _text.Text;
                _validator(this, args);
                if (args.Cancel)
                {
                    MessageBox.Show(this, args.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    _text.Focus();
                    // Returning without setting DialogResult leaves the modal dialog open with
                    // focus back in the text box.
                    return;
                }
            }
            // Setting DialogResult on a modal form closes it, and ShowDialog returns this value.
            this.DialogResult = DialogResult.OK;
        }

        public static InputBoxResult Show(string prompt, string title, string defaultValue, InputBoxValidatingHandler validator)
        {
            using (InputBox box = new InputBox(prompt, title, defaultValue, validator))
            {
                InputBoxResult result = new InputBoxResult();
                result.OK = (box.ShowDialog() == DialogResult.OK);
                // The text is read inside the using block, before Dispose, and it is read even
                // after a cancel.
                result.Text = box._text.Text;
                return result;
            }
        }
    }
}
