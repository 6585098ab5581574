/*
 * Text box for numbers of one of four kinds, positive or signed, real or integer, chosen by
 * InputValueType. Each keystroke is checked by building the text it would produce and matching
 * that against a number pattern, and characters the kind does not allow are refused. On
 * validation, empty or unparseable text takes the default, the value is clamped to the limits when
 * minimum and maximum differ, and the text is normalized so integers lose any fraction and reals
 * always show a decimal part. Default and limits are stored as strings, parsed by the current type
 * when set, and shown in a tooltip.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.WizardControls
{
    [Serializable]
    class NumericTextBox : System.Windows.Forms.TextBox, ISerializable
    {
        /// <summary>
        /// The first member, RealPlus, is the field default, so a new box accepts positive reals
        /// until InputValueType is changed.
        /// </summary>
        internal enum InputType
        {
            // ReSharper disable once InconsistentNaming
            [Description("Positve Real Values")]
            RealPlus,
            [Description("Positive and Negativ Real Values")]
            RealPlusMinus,
            [Description("Positive Integer Values")]
            IntegerPlus,
            [Description("Positive and Negativ Integer Values")]
            IntegerPlusMinus
        }

        private System.ComponentModel.IContainer components;
        private ToolTip _toolTip1;
        private InputType _inputType;
        private string _inputValueDefault;
        private string _inputValueMax;
        private string _inputValueMin;


        // ReSharper disable once InconsistentNaming
        [Browsable(true)]
        public InputType InputValueType
        {
            get { return _inputType; }
            // Changing the type does not re-check the stored default or limits, so set it before
            // InputValueDefault, InputValueMax and InputValueMin, whose setters parse by the
            // current type.
            set { _inputType = value; }
        }

        // ReSharper disable once InconsistentNaming
        [DefaultValue(typeof(string), "0.0")]
        [Browsable(true)]
        [Description("Default Input Value, no input check if Minimum and Maximum values are equal.")]
        public string InputValueDefault
        {
            get { return _inputValueDefault; }
            set
            {
                // Real types keep the given string unchanged if double.TryParse accepts it under
                // the current culture, else store "0.0". Integer types store the parsed number in
                // invariant form, else "0". For IntegerPlus, "007" becomes "7", and both "abc" and
                // null become "0".
                switch (_inputType)
                {
                    case InputType.RealPlus:
                        {
                            double result;
                            bool success = double.TryParse(value, out result);
                            _inputValueDefault = success
                                ? value
                                : "0.0";
                            break;
                        }
                    case InputType.RealPlusMinus:
                        {
                            double result;
                            bool success = double.TryParse(value, out result);
                            _inputValueDefault = success
                                ? value
                                : "0.0";
                            break;
                        }
                    case InputType.IntegerPlus:
                        {
                            int result;
                            bool success = int.TryParse(value, out result);
                            _inputValueDefault = success
                                ? result.ToString(CultureInfo.InvariantCulture)
                                : "0";
                            break;
                        }
                    case InputType.IntegerPlusMinus:
                        {
                            int result;
                            bool success = int.TryParse(value, out result);
                            _inputValueDefault = success
                                ? result.ToString(CultureInfo.InvariantCulture)
                                : "0";
                            break;
                        }
                    // Reached only for values outside the four members; the stored value is left
                    // unchanged.
                    default:

                        break;
                }
            }
        }

        [DefaultValue(typeof(string), "0.0")]
        [Browsable(true)]
        [Description("Maximum Input Value, no input check if Maximum and Minimum values are equal.")]
        public string InputValueMax
        {
            get { return _inputValueMax; }
            set
            {
                // Same parsing and fallback rules as InputValueDefault.
                switch (_inputType)
                {

                    case InputType.RealPlus:
                        {
                            double result;
                            bool success = double.TryParse(value, out result);
                            _inputValueMax = success ? value : "0.0";
                            break;
                        }
                    case InputType.RealPlusMinus:
                        {
                            double result;
                            bool success = double.TryParse(value, out result);
                            _inputValueMax = success ? value : "0.0";
                            break;
                        }
                    case InputType.IntegerPlus:
                        {
                            int result;
                            bool success = int.TryParse(value, out result);
                            _inputValueMax = success ? result.ToString(CultureInfo.InvariantCulture) : "0";
                            break;
                        }
                    case InputType.IntegerPlusMinus:
                        {
                            int result;
                            bool success = int.TryParse(value, out result);
                            _inputValueMax = success ? result.ToString(CultureInfo.InvariantCulture) : "0";
                            break;
                        }
                    default:

                        break;
                }
            }
        }

        [DefaultValue(typeof(string), "0.0")]
        [Browsable(true)]
        [Description("Minimum Input Value, no input check if Minimum and Maximum values are equal.")]
        public string InputValueMin
        {
            get { return _inputValueMin; }
            set
            {
                // Same parsing and fallback rules as InputValueDefault and InputValueMax.
                switch (_inputType)
                {
                    case InputType.RealPlus:
                        {
                            double result;
                            bool success = double.TryParse(value, out result);
                            _inputValueMin = success ? value : "0.0";
                            break;
                        }
                    case InputType.RealPlusMinus:
                        {
                            double result;
                            bool success = double.TryParse(value, out result);
                            _inputValueMin = success ? value : "0.0";
                            break;
                        }
                    case InputType.IntegerPlus:
                        {
                            int result;
                            bool success = int.TryParse(value, out result);
                            _inputValueMin = success ? result.ToString(CultureInfo.InvariantCulture) : "0";
                            break;
                        }
                    case InputType.IntegerPlusMinus:
                        {
                            int result;
                            bool success = int.TryParse(value, out result);
                            _inputValueMin = success ? result.ToString(CultureInfo.InvariantCulture) : "0";
                            break;
                        }
                    default:

                        break;
                }
            }
        }

        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {

            // Behaves as the inherited property; only the designer attributes above are added.
            get { return base.Text; }
            set { base.Text = value; }
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            _toolTip1 = new System.Windows.Forms.ToolTip(components);
            SuspendLayout();
            ResumeLayout(false);

        }

        public NumericTextBox()
        {
            // Creates the container and the first tooltip, which OnCreateControl later adjusts.
            InitializeComponent();

            if (string.IsNullOrEmpty(_inputValueDefault))
            {
                // At this point _inputType is still RealPlus, so the default becomes "0.0" and min
                // and max copy it; equal limits mean no clamping and no limit tooltip until the
                // limits are set apart.
                switch (_inputType)
                {
                    case InputType.RealPlus:
                        _inputValueDefault = "0.0";
                        break;
                    case InputType.RealPlusMinus:
                        _inputValueDefault = "0.0";
                        break;
                    case InputType.IntegerPlus:
                        _inputValueDefault = "0";
                        break;
                    case InputType.IntegerPlusMinus:
                        _inputValueDefault = "0";
                        break;
                }
            }

            if (string.IsNullOrEmpty(_inputValueMax))
            {
                _inputValueMax = _inputValueDefault;
            }

            if (string.IsNullOrEmpty(_inputValueMin))
            {
                _inputValueMin = _inputValueDefault;
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Four entries under fixed keys; the constructor below reads the same keys back.
            info.AddValue("inputtype1", _inputType, typeof(InputType));
            info.AddValue("inputvaluemax1", _inputValueMax, typeof(string));
            info.AddValue("inputvaluemin1", _inputValueMin, typeof(string));
            info.AddValue("inputvaluedefault1", _inputValueDefault, typeof(string));
        }

        /// <summary>
        /// Restores state without calling InitializeComponent, so components and _toolTip1 stay
        /// null; OnCreateControl checks the tooltip for null before using it.
        /// </summary>
        public NumericTextBox(SerializationInfo info, StreamingContext context)
        {
            _inputType = (InputType)info.GetValue("inputtype1", typeof(InputType));
            _inputValueMax = (string)info.GetValue("inputvaluemax1", typeof(string));
            _inputValueMin = (string)info.GetValue("inputvaluemin1", typeof(string));
            _inputValueDefault = (string)info.GetValue("inputvaluedefault1", typeof(string));
        }

        protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            char key = e.KeyChar;
            // Enter is swallowed and replaced by a Tab keystroke, so focus moves to the next
            // control as it would when tabbing out.
            if (key == (char)(int)System.Windows.Forms.Keys.Enter)
            {
                e.Handled = true;
                SendKeys.Send("{TAB}");
                return;
            }
            // One-character string that is later inserted at the caret to build the candidate
            // text.
            string enteredText = e.KeyChar.ToString(CultureInfo.InvariantCulture);

            // '.' is allowed only for real types and '-' only for signed types; any other
            // punctuation character is refused outright.
            if (char.IsPunctuation(key))
            {
                switch (key)
                {
                    case '.':
                        if (_inputType == InputType.IntegerPlus || _inputType == InputType.IntegerPlusMinus)
                        {
                            e.Handled = true;
                            return;
                        }
                        break;
                    case '-':
                        if (_inputType == InputType.RealPlus || _inputType == InputType.IntegerPlus)
                        {
                            e.Handled = true;
                            return;
                        }
                        break;
                    default:
                        e.Handled = true;
                        return;
                }
            }

            // KeyPress delivers characters, so these Keys codes stand for characters: Back is 8,
            // Tab 9 and Delete 46, the same code as '.'. PageUp through Down equal punctuation
            // characters already refused above, so only Backspace and Tab return here and are left
            // to the base editing, while '.' breaks out to the checks below.
            switch (key)
            {
                case (char)(int)System.Windows.Forms.Keys.Back:
                case (char)(int)System.Windows.Forms.Keys.Tab:
                case (char)(int)System.Windows.Forms.Keys.PageUp:
                case (char)(int)System.Windows.Forms.Keys.PageDown:
                case (char)(int)System.Windows.Forms.Keys.Left:
                case (char)(int)System.Windows.Forms.Keys.Up:
                case (char)(int)System.Windows.Forms.Keys.Right:
                case (char)(int)System.Windows.Forms.Keys.Down:
                case (char)(int)System.Windows.Forms.Keys.Delete:
                    if (key != '.')
                    {
                        return;
                    }
                    break;
            }
            // Builds the text as it would be after this keystroke: the selection is removed, then
            // the character is inserted at the caret. With "12.5" and the caret at 2, typing '3'
            // gives "123.5".
            string textToModify = Text;
            int selectionStart = SelectionStart;
            string selectedText = SelectedText;
            if (selectedText != string.Empty)
            {
                int length = selectedText.Length;
                textToModify = textToModify.Remove(selectionStart, length);
            }
            string modifiedText = textToModify.Insert(selectionStart, enteredText);
            // A lone minus is accepted so a negative number can be started; if nothing follows,
            // validation replaces it.
            if (modifiedText == "-")
            {
                return;
            }
            // Optional leading minus, at least one digit, then an optional dot and digits: "-12."
            // and "3.25" match, while ".5", "1.2.3" and "1-" do not.
            Regex regexObj = new Regex(@"^-?[0-9]+\.?[0-9]*$");
            bool match = regexObj.IsMatch(modifiedText);
            // Leading zeros are refused unless a dot follows: "05" and "-05" fail, while "0.5",
            // "-0.5" and "-0" pass.
            if (modifiedText.Length > 1)
            {
                if (modifiedText[0] == '-')
                {
                    if (modifiedText.Length >= 3 && (modifiedText[1] == '0' && modifiedText[2] != '.'))
                    {
                        match = false;
                    }
                }
                else
                {
                    if ((modifiedText[0] == '0' && modifiedText[1] != '.'))
                    {
                        match = false;
                    }
                }
            }

            // Setting Handled keeps the base from inserting the character, so the text stays as it
            // was.
            if (!match)
            {
                e.Handled = true;
                return;
            }

            // Removes any '^' from the text as it stands before this keystroke; an accepted
            // character is inserted by the base after this method returns.
            string text1 = Text;
            string[] characters = { "^" };
            foreach (string t in characters)
            {
                text1 = text1.Replace(t, string.Empty);
            }

            Text = text1;

            // The length check uses the text before insertion, so the text can grow one character
            // past UcConstants.INPUT_TEXT_LENGTH: with a limit of 10, an eleventh character is
            // still accepted and a twelfth is refused.
            if (Text.Length > UcConstants.INPUT_TEXT_LENGTH && key != (char)(int)System.Windows.Forms.Keys.Back)
            {
                e.Handled = true;
            }
        }

        protected override void OnValidating(CancelEventArgs cancelEventArgs)
        {
            base.OnValidating(cancelEventArgs);
            // An empty default becomes "0.0" even for integer types; FormatTextProperty trims it
            // to "0" once it is copied into the text.
            if (_inputValueDefault != null && _inputValueDefault == string.Empty)
            {
                _inputValueDefault = "0.0";
            }



            // Empty limits fall back to the default, which makes them equal and turns clamping
            // off.
            if (_inputValueMax != null && (_inputValueMax == string.Empty && _inputValueDefault != null))
            {
                _inputValueMax = _inputValueDefault;
            }

            if (_inputValueMin != null && (_inputValueMin == string.Empty && _inputValueDefault != null))
            {
                _inputValueMin = _inputValueDefault;
            }

            if (Text != null && Text == string.Empty)
            {
                // An empty read-only box stays empty and skips the range checks and formatting.
                if (ReadOnly)
                {
                    return;
                }
                Text = _inputValueDefault;
            }

            if (Text == null)
            {
                return;
            }
            double value;
            // Parsed with the invariant culture, so the dot is the decimal separator whatever the
            // user's locale; text that fails to parse is replaced by the default.
            if (!double.TryParse(Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value))
            {
                Text = _inputValueDefault;
            }
            if (Text != null && (_inputValueMax != null && _inputValueMin != null)
                && double.TryParse(Text, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out value))
            {
                // The limits are compared as numbers, so clamping happens whenever they differ,
                // as with min 0 and max 10.
                double max = Convert.ToDouble(_inputValueMax, CultureInfo.InvariantCulture);
                double min = Convert.ToDouble(_inputValueMin, CultureInfo.InvariantCulture);
                if (max != min)
                {
                    // The maximum is applied first, then the minimum; with min 0 and max 10,
                    // "12.5" becomes "10" and "-3" becomes "0".
                    if (Convert.ToDouble(Text, CultureInfo.InvariantCulture) > Convert.ToDouble(_inputValueMax, CultureInfo.InvariantCulture))
                    {
                        Text = _inputValueMax;
                    }

                    if (Convert.ToDouble(Text, CultureInfo.InvariantCulture) < Convert.ToDouble(_inputValueMin, CultureInfo.InvariantCulture))
                    {
                        Text = _inputValueMin;
                    }
                }
            }

            // Normalizes whatever text the steps above left, including a default or limit that was
            // copied in.
            FormatTextProperty();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            double minimum;
            // A limit that fails to parse leaves 0, so an unparseable limit counts as zero here.
            double.TryParse(_inputValueMin, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out minimum);
            double maximum;
            double.TryParse(_inputValueMax, NumberStyles.Any, NumberFormatInfo.InvariantInfo, out maximum);
            if (_toolTip1 != null)
            {
                // The earlier tooltip stops showing while the form is inactive; a new one takes
                // its place in the field only when the limits differ.
                _toolTip1.ShowAlways = false;
            }
            // Limits less than 0.0001 apart count as equal and get no tooltip; with min "0" and
            // max "10" the tip reads "Max value: 10, Min value: 0".
            if (Math.Abs(maximum - minimum) > 0.0001)
            {
                _toolTip1 = new ToolTip
                {
                    AutoPopDelay = 5000,
                    InitialDelay = 500,
                    ReshowDelay = 500,
                    // Force the ToolTip text to be displayed whether or not the form is active.
                    ShowAlways = true
                };

                _toolTip1.SetToolTip(this, $"Max value: {InputValueMax}, Min value: {InputValueMin}");


            }

        }

        protected override void OnPreviewKeyDown(PreviewKeyDownEventArgs e)
        {
            base.OnPreviewKeyDown(e);
            var curText = Text;
        }

        protected override void WndProc(ref Message m)
        {
            // A paste while only Control is held (Ctrl+V) is refused, so it cannot bring in text
            // that skipped the keystroke filter. The clipboard itself is left as it is for other
            // applications.
            const int WM_PASTE = 0x0302;
            if (m.Msg == WM_PASTE && ModifierKeys == Keys.Control) return;
            base.WndProc(ref m);
        }

        private void FormatTextProperty()
        {

            string localString = Text;
            if (localString == null)
            {
                return;
            }

            int stringpos;
            // Integer types drop everything from the dot on, without rounding: "12.9" becomes "12"
            // and "-0.5" becomes "-0".
            if ((_inputType == InputType.IntegerPlus || _inputType == InputType.IntegerPlusMinus))
            {
                if (Text == string.Empty)
                {
                    Text = "0";
                    return;
                }
                if (Text.Contains("."))
                {
                    stringpos = localString.IndexOf('.');
                    Text = localString.Substring(0, stringpos);
                }
            }
            else
            {
                if (Text == string.Empty)
                {
                    switch (_inputType)
                    {
                        case InputType.IntegerPlus:
                            Text = "0";
                            break;
                        default:
                            Text = "0.0";
                            break;
                    }
                    return;
                }

                // Negative zero forms and a lone minus become "0.0".
                if (Text == "-" || Text == "-0" || Text == "-0." || Text == "-0.0")
                {
                    Text = "0.0";
                    return;
                }
                // Reals always end with a decimal part: "5" and "5." both become "5.0", while
                // "5.25" is left unchanged.
                if (!localString.Contains("."))
                {
                    Text = localString + ".0";
                    return;
                }
                int len = localString.Length;
                if (localString.IndexOf('.') == len - 1)
                {
                    Text = localString + "0";
                }
            }
        }

        /// <summary>
        /// Converts through double, and Convert.ToInt32 rounds halves to the nearest even number,
        /// so "2.5" gives 2 and "3.5" gives 4; empty text throws FormatException.
        /// </summary>
        [Browsable(false)]
        public int ValueAsInteger => Convert.ToInt32(Convert.ToDouble(Text, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);

        [Browsable(false)]
        public double ValueAsDouble => Convert.ToDouble(Text, CultureInfo.InvariantCulture);

        [Browsable(false)]
        public decimal ValueAsDezimal => Convert.ToDecimal(Text, CultureInfo.InvariantCulture);
    }
}
