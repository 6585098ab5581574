/*
 * Gives a user control and the standard controls placed directly on it one fixed font and system
 * colours. UseStyle is the only public entry: it styles the user control first, then walks its
 * Controls collection and picks a private ApplyStyle overload by each child's runtime type name.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace JaldeMex.SmartTemplate.Robot_SSeries.Editor.View
{
    /// <summary>
    /// Sets the look and feel of a user controls.
    /// </summary>
    class ApplicationLookAndFeel
    {
       
        static void ApplyStyle(TextBox c)
        {
            c.Font = new Font("Microsoft Sans Serif", 8.25F);
            c.BackColor = SystemColors.Window;
            c.ForeColor = SystemColors.ControlText;

        }

        static void ApplyStyle(ListBox c)
        {
            // List boxes alone use this font and WindowText; every other overload uses the
            // sans-serif face at 8.25 points.
            c.Font = new Font("Arial monospaced for SAP", 8.25F);
            c.BackColor = SystemColors.Window;
            c.ForeColor = SystemColors.WindowText;
        }
        static void ApplyStyle(PictureBox c)
        {
            c.Font = new Font("Microsoft Sans Serif", 8.25F);
            c.BackColor = SystemColors.Window;
            c.ForeColor = SystemColors.ControlText;

        }

        static void ApplyStyle(Label c)
        {
            c.Font = new Font("Microsoft Sans Serif", 8.25F);
            c.BackColor = SystemColors.Control;
            c.ForeColor = SystemColors.ControlText;

        }

        static void ApplyStyle(ComboBox c)
        {
            c.Font = new Font("Microsoft Sans Serif", 8.25F);
            c.BackColor = SystemColors.Window;
            c.ForeColor = SystemColors.ControlText;

        }
        static void ApplyStyle(UserControl c)
        {
            c.Font = new Font("Microsoft Sans Serif", 8.25F);
            c.BackColor = SystemColors.Control;
            c.ForeColor = SystemColors.ControlText;
        }

        public static void UseStyle(UserControl usercontrol)
        {

            // Resolves to the UserControl overload at compile time, so the container is styled
            // before its children.
            ApplyStyle(usercontrol);

            //Iterate through all controls of the user control and override with proper style
            foreach (Object item in usercontrol.Controls)
            {
                // Matching on the full type name styles only these five exact types, since
                // subclasses report other names and fall through. Children nested deeper than the
                // direct Controls collection are not visited, and unmatched types such as buttons
                // keep their current look.
                switch (item.GetType().ToString())
                {
                    case "System.Windows.Forms.TextBox":
                        // The cast is needed because item is typed Object; it selects the matching
                        // overload at compile time.
                        ApplyStyle((TextBox)(item));
                        break;
                    case "System.Windows.Forms.ListBox":
                        ApplyStyle((ListBox)(item));
                        break;

                    case "System.Windows.Forms.PictureBox":
                        ApplyStyle((PictureBox)(item));
                        break;

                    case "System.Windows.Forms.Label":
                        ApplyStyle((Label)(item));
                        break;

                    case "System.Windows.Forms.ComboBox":
                        ApplyStyle((ComboBox)(item));
                        break;
                }
            }
        }
    }
}
