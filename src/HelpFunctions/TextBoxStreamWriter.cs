/*
 * Sends text written through the TextWriter API to a WinForms TextBox. The base class routes its
 * string and array overloads to the Write(char) override, which appends one character at a time.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace JaldeMex.SmartTemplate.Robot_SSeries.HelpFunctions
{
    public class TextBoxStreamWriter : TextWriter
    {
        TextBox _output = null;

        public TextBoxStreamWriter(TextBox output)
        {
            _output = output;
        }

        public override void Write(char value)
        {
            base.Write(value);
            _output.AppendText(value.ToString());
        }

        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}
