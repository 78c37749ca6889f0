/*
 * Loads one XML design file into shared static state and later uses it to reposition, resize, hide
 * or reconfigure the controls inside a ELRALIOControl. ReadDesignInfo must be called first.
 * ReDesignControl then picks the first Form element whose name attribute equals the control's Name
 * and walks every descendant control recursively, matching Control elements by Name alone. Each
 * property is applied only if the target's own designer flags allow it, and pixel values are
 * multiplied by a DPI factor. Controls without a matching Control element are left unchanged, but
 * their children are still searched.
 */
using System;
using System.Linq;

using System.Windows.Forms;
using Base.Common;
using System.Xml.Linq;
using System.Drawing;

namespace Base.Windows.Forms
{
    /// <summary>
    /// Applies layout overrides from one XML design file to the named child controls of a
    /// ELRALIOControl.
    /// </summary>
    public static class ELRALIODesigner
    {
        /// <summary>
        /// Shared by every call and replaced by each ReadDesignInfo; while it is null,
        /// ReDesignControl does nothing.
        /// </summary>
        private static XDocument _design = null;

        /// <summary>
        /// An empty path clears the loaded design. A non-empty path goes to XDocument.Load, which
        /// throws if the file is missing or not well-formed; in that case the assignment never
        /// happens and the previous design stays loaded.
        /// </summary>
        public static void ReadDesignInfo(String path)
        {
            if (path.Length > 0)
            {
                _design = XDocument.Load(path);
            }
            else
                _design = null;
        }

        public static void ReDesignControl(ELRALIOControl ctrl)
        {
            XElement eDesign = null;
            if (_design != null)
                if (_design.Root != null)
                {
                    // Only the first Form with a matching name is used; the break ignores any
                    // later duplicates.
                    foreach (XElement element in _design.Root.Elements("Form"))
                    {
                        XAttribute attribute = element.Attribute("name");
                        if (attribute != null)
                            if (attribute.Value.Equals(ctrl.Name))
                            {
                                eDesign = element;
                                break;
                            }
                    }
                }

            if (eDesign != null)
            {
                // Design values are treated as 96-DPI pixels. With AutoScaleMode.Dpi and an
                // AutoScaleDimensions height of 192, scale is 2, so a stored X=10 becomes 20.
                // Under any other mode, values are used as stored.
                float scale = 1F;
                if (ctrl.AutoScaleMode == AutoScaleMode.Dpi)
                {
                    scale = (ctrl.AutoScaleDimensions.Height / 96F);
                }

                // Only the children are passed on, so the root control itself is never moved or
                // resized by the design.
                foreach (Control c in ctrl.Controls)
                {
                    ReDesignControl(c, eDesign, scale);
                }
            }
        }

        /// <summary>
        /// Recursive worker that applies this control's design entry, if one exists, and then
        /// descends into its children with the same Form element and scale.
        /// </summary>
        private static void ReDesignControl(Control ctrl, XElement eDesign, float scale)
        {
            // Takes the first Control element with a matching name; elements without a name
            // attribute are skipped rather than dereferenced.
            XElement eControl = eDesign.Elements("Control").FirstOrDefault(e => { XAttribute a = e.Attribute("name"); return a != null && a.Value.Equals(ctrl.Name); });
            if (eControl != null)
            {
                if (ctrl is IDesignable)
                {
                    IDesignable item = ctrl as IDesignable;

                    // iteriert durch alle Eigenschaften
                    foreach (XElement eProp in eControl.Elements("Property"))
                    {
                        XAttribute attName = eProp.Attribute("name");
                        if (attName != null && attName.Value.Equals("Location") && item.DesignerMoveable)// Verschieben?
                        {
                            XAttribute attValue = eProp.Attribute("value");
                            if (attValue != null)
                            {
                                // Parses text shaped like Point.ToString. For {X=10,Y=20},
                                // removing "}" and splitting on commas gives "{X=10" and "Y=20",
                                // and the part after "=" gives 10 and 20. The cast truncates, so
                                // 11 at scale 1.5 becomes 16. Malformed text throws and is not
                                // caught here, which stops the rest of the walk.
                                var values = attValue.Value.Replace("}", "").Split(",".ToCharArray());
                                int x = (int)(int.Parse(values[0].Split("=".ToCharArray())[1]) * scale);
                                int y = (int)(int.Parse(values[1].Split("=".ToCharArray())[1]) * scale);
                                item.Location = new Point(x, y);
                            }
                        }
                        else if (attName != null && attName.Value.Equals("Size") && item.DesignerResizeable)// Vergrößern/Verkleinern?
                        {
                            XAttribute attValue = eProp.Attribute("value");
                            if (attValue != null)
                            {
                                // Uses the same parsing for text shaped like {Width=100,
                                // Height=50}: the first part is the width and the second the
                                // height, each scaled and truncated.
                                var values = attValue.Value.Replace("}", "").Split(",".ToCharArray());
                                int height = (int)(int.Parse(values[1].Split("=".ToCharArray())[1]) * scale);
                                int width = (int)(int.Parse(values[0].Split("=".ToCharArray())[1]) * scale);
                                item.Size = new Size(width, height);
                            }
                        }
                        else if (attName != null && attName.Value.Equals("Visible") && item.DesignerVisibleable)// Visible?
                        {
                            XAttribute attValue = eProp.Attribute("value");
                            if (attValue != null)
                            {
                                // bool.Parse accepts True or False in any letter case; any other
                                // text throws.
                                item.Visible = bool.Parse(attValue.Value);
                            }
                        }
                        else if (attName != null && attName.Value.Equals("Hotkey") && ctrl.GetType().IsSubclassOf(typeof(ELRALIOButton)))
                        {
                            // IsSubclassOf matches only types derived from ELRALIOButton, not
                            // ELRALIOButton itself. The value is parsed case-insensitively as a
                            // Keys member name, and this runs only for controls that are also
                            // IDesignable.
                            XAttribute attValue = eProp.Attribute("value");
                            if (attValue != null)
                            {
                                (ctrl as ELRALIOButton).Hotkey = (System.Windows.Forms.Keys)Enum.Parse(typeof(System.Windows.Forms.Keys), attValue.Value,true);
                            }
                        }
                    }
                }
                
                // A control can implement both interfaces, so the Property elements are scanned
                // once per interface. Validation settings apply only when DesignerTextValidateable
                // is true.
                if (ctrl is ITextValidation)
                {
                    ITextValidation item = ctrl as ITextValidation;

                    // iteriert durch alle Eigenschaften
                    foreach (XElement eProp in eControl.Elements("Property"))
                    {
                        XAttribute attName = eProp.Attribute("name");
                        if (attName != null && attName.Value.Equals("MaxLength") && item.DesignerTextValidateable) // MaxLenght?
                        {
                            XAttribute attValue = eProp.Attribute("value");
                            if (attValue != null)
                            {
                                // Non-numeric text makes Int32.Parse throw, which ends the
                                // redesign walk at this control.
                                item.MaxLength = Int32.Parse(attValue.Value);
                            }
                        }
                        else if (attName != null && attName.Value.Equals("ValidationRegEx") && item.DesignerTextValidateable) // RegEx?
                        {
                            XAttribute attValue = eProp.Attribute("value");
                            if (attValue != null)
                            {
                                item.ValidationRegEx = attValue.Value;
                            }
                        }
                        else if (attName != null && attName.Value.Equals("AllowedKeysRegEx") && item.DesignerTextValidateable) // AllowedKeys?
                        {
                            XAttribute attValue = eProp.Attribute("value");
                            if (attValue != null)
                            {
                                item.AllowedKeysRegEx = attValue.Value;
                            }
                        }
                    }
                }

                // Children are visited after this control's own properties have been applied.
                foreach (Control c in ctrl.Controls)
                {
                    ReDesignControl(c, eDesign, scale);
                }

            }
            else
            {
                foreach (Control c in ctrl.Controls)
                {
                    ReDesignControl(c, eDesign, scale);
                }
            }    
        }
    }
}
