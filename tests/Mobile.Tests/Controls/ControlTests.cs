/*
 * Exercises the extended controls of Core.Controls through xUnit facts that build a control,
 * mostly on a shown form, drive it through its properties or through protected event methods
 * called by reflection, and assert what reaches the bound model or the screen. The small models
 * raise PropertyChanged from their setters, so XBinding can carry a model change back into a
 * control. A dialog that blocks in ShowDialog, or in a click that opens one modally, is driven by
 * a WinForms Timer whose Tick runs from the message loop that dialog pumps. Facts in the shared
 * "WinForms" collection are not run in parallel with one another.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Core.Base;
using Core.Controls;
using Core.Controls.Styling;
using Xunit;

namespace Mobile.Tests.Controls
{
    /// <summary>
    /// The rules of the Core.Controls controls, on forms shown under Xvfb.
    /// </summary>
    [Collection("WinForms")]
    public class ControlTests
    {
        /// <summary>
        /// xUnit creates a new instance for every fact, so this reset runs before each test.
        /// </summary>
        public ControlTests()
        {
            // The first FormExtended of a run anchors the captions; here each test starts anew.
            FormExtended.AnchorForm = null;
        }

        public class Item
        {
            public string Name { get; set; }
        }

        public class Model : INotifyPropertyChanged
        {
            /// <summary>
            /// Backing field of Current; the setter raises PropertyChanged on every assignment,
            /// even when the same item is assigned again.
            /// </summary>
            private Item _Current;
            public List<Item> Items { get; set; }
            /// <summary>
            /// Target of the SelectedItem bindings; the event must carry the name "Current" exactly
            /// for a binding to see the change.
            /// </summary>
            public Item Current
            {
                get { return _Current; }
                set
                {
                    _Current = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Current"));
                }
            }
            public event PropertyChangedEventHandler PropertyChanged;
        }

        /// <summary>Types a key the way the native box does: KeyPress first, then the character.</summary>
        public class TypingBox : TextBoxExtended
        {
            /// <summary>
            /// Each character first goes through OnKeyPress, where the box can reject it by setting
            /// Handled; only unhandled printable characters are then inserted through SelectedText
            /// at the caret. A control character such as "\r" only reaches OnKeyPress, so Enter
            /// handling can be seen without any change to the text.
            /// </summary>
            public void Type(string keys)
            {
                foreach (char c in keys)
                {
                    var e = new KeyPressEventArgs(c);
                    OnKeyPress(e);
                    if (!e.Handled && !char.IsControl(c))
                        SelectedText = c.ToString();
                }
            }
        }

        /// <summary>
        /// The list can change in two ways: in place, where the BindingList raises its own
        /// ListChanged, or by replacing it, which raises PropertyChanged "Items"; one of the grid
        /// tests uses both.
        /// </summary>
        public class ListHolder : INotifyPropertyChanged
        {
            private BindingList<Item> _Items = new BindingList<Item>();
            public BindingList<Item> Items
            {
                get { return _Items; }
                set
                {
                    _Items = value;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs("Items"));
                }
            }
            public event PropertyChangedEventHandler PropertyChanged;
        }

        /// <summary>
        /// Four items in a plain List, with the first one current; unlike BindingList, this list
        /// raises no event when items are added or removed.
        /// </summary>
        private static Model NewModel()
        {
            var model = new Model { Items = new[] { "Anton", "Berta", "Caesar", "Dora" }.Select(n => new Item { Name = n }).ToList() };
            model.Current = model.Items[0];
            return model;
        }

        /// <summary>
        /// OnClick is protected, so it is called by reflection to raise Click without a real mouse
        /// press; looking it up on Control still reaches any override through virtual dispatch.
        /// </summary>
        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void StylesComeByNameFromTheShippedStyleFile()
        {
            // The style is found by its name alone; the test expects a fore colour of 220, 220,
            // 220.
            var label = new LabelExtended { StyleName = "LabelDefault" };
            Assert.Equal(Color.FromArgb(220, 220, 220).ToArgb(), label.ForeColor.ToArgb());

            var grid = new DataGridExtended { StyleName = "DataGridHeaderInvisible40" };
            Assert.False(grid.ColumnHeadersVisible);
            Assert.Equal(40, grid.PreferredRowHeight);
        }

        [Fact]
        public void NumericBoxTakesOnlyNumbersAndEnterMovesOnUnlessDisabled()
        {
            using (var form = new Form())
            {
                // The tab indexes 1 and 2 set the order that Enter is expected to follow from box
                // to next.
                var box = new TypingBox { IsNumeric = true, TabIndex = 1 };
                var next = new TextBoxExtended { Top = 30, TabIndex = 2 };
                form.Controls.Add(box);
                form.Controls.Add(next);
                // Show followed by DoEvents creates and shows the controls, which Focus needs
                // before it can work.
                form.Show();
                Application.DoEvents();

                // Of "1a2-b", the letters are expected to be rejected while the digits and the
                // minus sign are kept, giving "12-".
                box.Type("1a2-b");
                Assert.Equal("12-", box.Text);

                box.Focus();
                // Only the next Enter is swallowed: the first "\r" leaves the focus on box, and
                // the second moves it on to next.
                box.DisableNextEnter();
                box.Type("\r");
                Assert.True(box.Focused);
                box.Type("\r");
                Assert.True(next.Focused);
            }
        }

        [Fact]
        public void ValidatorColoursTheBoxWhenTheTextOrItsOwnerValidates()
        {
            // Assigning the validator colours the box at once; the test expects the empty starting
            // text to count as invalid.
            var box = new TextBoxExtended { BackColor = Color.White, InvalidValueBackColor = Color.Yellow, DisabledBackColor = Color.Gray };
            var validator = new IntegerValidator(true, 1, 10);
            box.FieldValidator = validator;
            Assert.Equal(Color.Yellow, box.BackColor);

            box.Text = "5";
            // The box copies its text into the validator's Value.
            Assert.Equal("5", validator.Value);
            Assert.Equal(Color.White, box.BackColor);

            // Validating on the validator's side also recolours the box, so the box follows its
            // validator and not only its own text.
            validator.Value = "42";
            validator.Validate();
            Assert.Equal(Color.Yellow, box.BackColor);

            // A disabled box shows DisabledBackColor whatever its validation state.
            box.Enabled = false;
            Assert.Equal(Color.Gray, box.BackColor);
        }

        [Fact]
        public void GridSelectedItemFollowsTheCurrentRowAndReachesItsSource()
        {
            var model = NewModel();
            using (var form = new Form())
            {
                var grid = new DataGridExtended { Size = new Size(200, 200) };
                form.Controls.Add(grid);
                form.Show();
                grid.DataBindings.Add(new XBinding("DataSource", model, "Items"));
                // With formatting on and both update modes set to OnPropertyChanged, a row change
                // writes Current at once and a new Current moves the row.
                grid.DataBindings.Add(new XBinding("SelectedItem", model, "Current", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                Application.DoEvents();

                grid.CurrentRowIndex = 2;
                Assert.Same(model.Items[2], model.Current);
                Assert.True(grid.IsSelected(2));

                // Setting SelectedItem directly moves the row and also writes the source; Count
                // reports the four rows.
                grid.SelectedItem = model.Items[1];
                Assert.Equal(1, grid.CurrentRowIndex);
                Assert.Same(model.Items[1], model.Current);
                Assert.Equal(4, grid.Count);

                // This model-to-grid direction works only because Current raises PropertyChanged.
                model.Current = model.Items[3];
                Assert.Equal(3, grid.CurrentRowIndex);
            }
        }

        /// <summary>
        /// The grid edits no cell: a tap on a row shows no cell box over it, so the second tap of a
        /// double tap lands on the grid, whose double click it is.
        /// </summary>
        [Fact]
        public void GridTapEditsNoCell()
        {
            using (var form = new Form())
            {
                var grid = new DataGridExtended { Size = new Size(200, 200) };
                form.Controls.Add(grid);
                grid.DataSource = NewModel().Items;
                form.Show();
                Application.DoEvents();
                // OnMouseDown is protected, so it is looked up once and invoked to send a tap.
                MethodInfo onMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic);

                // Left button, one click, at x 60 and 5 pixels below the top of row 1, column 0,
                // which is inside that cell.
                var tap = new MouseEventArgs(MouseButtons.Left, 1, 60, grid.GetCellBounds(1, 0).Top + 5, 0);
                onMouseDown.Invoke(grid, new object[] { tap });
                // DataGridTextBox is the edit box a DataGrid places over a cell; none of them may
                // be visible after the tap.
                Assert.DoesNotContain(grid.Controls.OfType<DataGridTextBox>(), c => c.Visible);
            }
        }

        /// <summary>
        /// A view model's list filled in place (emptied, then its first items added), as the
        /// transport lists load, while an earlier screen that showed it is closed; then replaced
        /// by a new list while a row is selected, as the consolidation starts anew after a save.
        /// </summary>
        [Fact]
        public void GridShowsAListFilledInPlaceAfterAnEarlierScreenClosed()
        {
            var holder = new ListHolder();
            // Each call builds a new form bound to holder.Items, so two screens can share one
            // source.
            Func<DataGridExtended> showGrid = () =>
            {
                var form = new Form();
                var grid = new DataGridExtended { Size = new Size(100, 100) };
                form.Controls.Add(grid);
                grid.DataBindings.Add(new XBinding("DataSource", holder, "Items"));
                // A DataGrid applies a table style only when MappingName equals the type name of
                // its list, which for a BindingList of Item is "BindingList`1".
                var style = new DataGridTableStyle { MappingName = grid.DataSource.GetType().Name };
                style.GridColumnStyles.Add(new DataGridTextBoxColumn { MappingName = "Name", Width = 375 });
                grid.TableStyles.Add(style);
                form.Show();
                Application.DoEvents();
                return grid;
            };

            // The first screen is still bound when an item is added, then closed; its binding must
            // not disturb the second screen.
            var first = showGrid();
            holder.Items.Add(new Item { Name = "Anton" });
            first.FindForm().Close();

            var second = showGrid();
            // Clear followed by Add goes through the in-place path, reported only by the list's
            // ListChanged.
            holder.Items.Clear();
            holder.Items.Add(new Item { Name = "Berta" });
            holder.Items.Add(new Item { Name = "Caesar" });
            // Row 1 is the second item added after the clear.
            second.CurrentRowIndex = 1;
            Assert.Same(holder.Items[1], second.SelectedItem);

            // Replacing the list raises PropertyChanged "Items"; the grid must rebind to it and
            // show one row.
            holder.Items = new BindingList<Item>();
            holder.Items.Add(new Item { Name = "Dora" });
            Assert.Equal(1, second.Count);
            // These forms are not in a using block, so each one is closed explicitly.
            second.FindForm().Close();
        }

        /// <summary>
        /// A closing screen writes back only the control that has the focus, so a view model
        /// reset just before the close keeps its reset values.
        /// </summary>
        [Fact]
        public void ClosingScreenWritesBackOnlyTheFocusedControl()
        {
            var item = new Item { Name = "Anton" };
            // Only name is bound; other exists so that the focus can be moved away from name.
            var form = new FormExtended();
            var name = new TextBox();
            var other = new TextBox { Top = 30 };
            form.Controls.Add(name);
            form.Controls.Add(other);
            name.DataBindings.Add(new XBinding("Text", item, "Name"));
            form.Show();
            Application.DoEvents();

            // The focus moves away first, so name is no longer focused when its text is set.
            other.Focus();
            name.Text = "Berta";
            // Item raises no change event, so name still shows "Berta"; the close must not write
            // that back over the reset "".
            item.Name = "";
            form.Close();

            Assert.Equal("", item.Name);
        }

        /// <summary>
        /// A screen takes no input while it processes, and has its focused box back after.
        /// </summary>
        [Fact]
        public void ProcessingScreenIsDisabledAndKeepsItsFocus()
        {
            using (var form = new FormExtended())
            {
                var box = new TextBox();
                form.Controls.Add(box);
                form.Show();
                Application.DoEvents();
                box.Focus();

                // Setting IsProcessing is expected to disable the whole form; clearing it enables
                // the form again and returns the focus to box.
                form.IsProcessing = true;
                Assert.False(form.Enabled);
                form.IsProcessing = false;
                Assert.True(form.Enabled);
                Assert.True(box.Focused);
            }
        }

        [Fact]
        public void ComboBoxChoiceReachesItsSource()
        {
            var model = NewModel();
            using (var form = new Form())
            {
                var combo = new ComboBoxExtended { DisplayMember = "Name" };
                form.Controls.Add(combo);
                form.Show();
                // The bindings are added after Show; with OnPropertyChanged a change of
                // SelectedIndex writes Current at once.
                combo.DataBindings.Add(new XBinding("DataSource", model, "Items", true, DataSourceUpdateMode.OnPropertyChanged));
                combo.DataBindings.Add(new XBinding("SelectedItem", model, "Current", true, DataSourceUpdateMode.OnPropertyChanged));

                combo.SelectedIndex = 3;
                Assert.Same(model.Items[3], model.Current);
            }
        }

        [Fact]
        public void PickerOpensTheListAndHandsThePickedItemToItsSource()
        {
            var model = NewModel();
            using (var form = new FormExtended())
            {
                var picker = new ListPickerExtended { DisplayMember = "Name", Size = new Size(150, 21) };
                form.Controls.Add(picker);
                form.Show();
                // Unlike the combo box test, these bindings have formatting turned off.
                picker.DataBindings.Add(new XBinding("DataSource", model, "Items", false, DataSourceUpdateMode.OnPropertyChanged));
                picker.DataBindings.Add(new XBinding("SelectedItem", model, "Current", false, DataSourceUpdateMode.OnPropertyChanged));
                Application.DoEvents();

                // While the list is open, move to the third row and press Next.
                ListPickerForm opened = null;
                // Clicking the picker is expected to open ListPickerForm modally and block, so
                // only this timer can act on the open list. It polls every 200 ms until the list
                // is visible, then stops itself before acting, so a later tick cannot run the
                // steps again.
                var timer = new Timer { Interval = 200 };
                timer.Tick += delegate
                {
                    opened = Application.OpenForms.OfType<ListPickerForm>().FirstOrDefault();
                    if (opened == null || !opened.Visible)
                        return;
                    timer.Stop();
                    var grid = opened.Controls.OfType<DataGridExtended>().Single();
                    // The open list starts on the item that is current in the model.
                    Assert.Same(model.Items[0], grid.SelectedItem);
                    grid.CurrentRowIndex = 2;
                    // The Next button is found by its Name, "btnNext".
                    Click(opened.Controls.OfType<ButtonExtended>().Single(b => b.Name == "btnNext"));
                };
                timer.Start();
                Click(picker);
                // Click returns only after the list has closed.
                timer.Dispose();

                // Opened is set only inside the tick, so a null here means the list was never
                // found open.
                Assert.NotNull(opened);
                Assert.Same(model.Items[2], picker.SelectedItem);
                Assert.Same(model.Items[2], model.Current);
            }
        }

        [Fact]
        public void PickerLetterJumpsToTheFirstItemItBeginsEvenPastOneWithoutName()
        {
            var model = NewModel();
            // An item without a Name must be skipped by the letter search rather than make it
            // fail.
            model.Items[0].Name = null;
            using (var form = new ListPickerForm(model.Items, model.Items[1], "Name"))
            {
                form.Show();
                // The lowercase 'c' is expected to select the third item, so the search ignores
                // case and passes over the first item with its null Name.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new KeyPressEventArgs('c') });
                Assert.Same(model.Items[2], form.Controls.OfType<DataGridExtended>().Single().SelectedItem);
            }
        }

        [Fact]
        public void ToggleWithOnlyAPressedImagePaintsIt()
        {
            // Only PressedImage is set, so a pressed toggle has no other image to paint.
            using (var pressed = new Bitmap(10, 10))
            using (var toggle = new ToggleButtonExtended { Size = new Size(20, 20), PressedImage = pressed })
            using (var shot = new Bitmap(20, 20))
            {
                // The red fill lets the pixel in the middle of the 20 by 20 shot, at 10, 10, show
                // whether the image was painted.
                using (var g = Graphics.FromImage(pressed)) g.Clear(Color.Red);
                toggle.IsPressed = true;
                toggle.DrawToBitmap(shot, new Rectangle(0, 0, 20, 20));
                Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(10, 10).ToArgb());
            }
        }

        [Fact]
        public void InputPanelStyleIsReadFromTheStyleFile()
        {
            // The xsi:type attribute names the Style subclass to deserialize; #2D2723 is 45, 39,
            // 35 and #DCDCDC is 220, 220, 220 in RGB, and ButtonForeColorColor feeds
            // ButtonForeColor.
            var xml = "<Styles xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><Style xsi:type=\"StyleExtendedInputPanel\" Name=\"ExtendedInputPanelDefault\">"
                + "<ButtonBackgroundColor Value=\"#2D2723\" /><ButtonForeColorColor Value=\"#DCDCDC\" /></Style></Styles>";
            // The root is named "Styles" because a List of Style would otherwise expect the
            // serializer's default root element, ArrayOfStyle.
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(List<Style>), new System.Xml.Serialization.XmlRootAttribute("Styles"));
            var panel = new ExtendedInputPanel();
            ((List<Style>)serializer.Deserialize(new System.IO.StringReader(xml))).Single().ApplyStyle(panel);
            Assert.Equal(Color.FromArgb(45, 39, 35).ToArgb(), panel.ButtonBackgroundColor.ToArgb());
            Assert.Equal(Color.FromArgb(220, 220, 220).ToArgb(), panel.ButtonForeColor.ToArgb());
        }

        [Fact]
        public void MessageBoxAnswersWithThePressedButtonAndClosesOnAScanWhenAsked()
        {
            // A YesNo box; the timer clicks the second button in its panel, and the expected No
            // shows the buttons are in the order Yes, No.
            var box = new MessageBoxExtended("Question", "Go on?", MessageBoxButtons.YesNo);
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                timer.Stop();
                Click(box.Controls.OfType<Panel>().Single().Controls.OfType<ButtonExtended>().ElementAt(1));
            };
            timer.Start();
            Assert.Equal(DialogResult.No, box.ShowDialog());
            timer.Dispose();

            // The fourth argument asks the box to close on a scan; a test scan sent once the box
            // is shown is expected to end it with Cancel.
            var scanned = new MessageBoxExtended("Error", "Scan the next collo", MessageBoxButtons.OK, true);
            // SafetyControl is a static field, and this test leaves it set to the box.
            ScannerManager.SafetyControl = scanned;
            scanned.Shown += delegate { ScannerManager.TestScanner("4711"); };
            Assert.Equal(DialogResult.Cancel, scanned.ShowDialog());
        }
    }
}
