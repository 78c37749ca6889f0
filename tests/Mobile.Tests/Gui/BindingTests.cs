using System.Windows.Forms;
using Core.Base;
using Core.ViewModel.DataService;
using Core.ViewModel.Information;
using Xunit;

namespace Mobile.Tests.Gui
{
    [Collection("ViewModel")]
    public class BindingTests
    {
        /// <summary>
        /// The screens bind their controls with XBinding to view model paths; a new value at any
        /// step of the path reaches the control, and the control's input the object on the path.
        /// </summary>
        [Fact]
        public void XBindingFollowsTheViewModelPath()
        {
            var vm = new VMColloInfo();
            using (var form = new Form())
            {
                var status = new Label();
                var number = new Label();
                form.Controls.Add(status);
                form.Controls.Add(number);
                status.DataBindings.Add(new XBinding("Text", vm, "StatusText", true, DataSourceUpdateMode.OnValidation, ""));
                number.DataBindings.Add(new XBinding("Text", vm, "Collo.DisplayNumber", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                form.Show();

                vm.StatusText = "Found";
                vm.Collo = new Collo { DisplayNumber = "C-1" };

                Assert.Equal("Found", status.Text);
                Assert.Equal("C-1", number.Text);
            }

            // Typed input reaches the object that is on the path now (the inventory's collo scan
            // puts a new ColloArticle in place before the article is typed).
            var receipt = new global::Core.ViewModel.Warehousing.VMGoodsReceiptAndSort();
            using (var form = new Form())
            {
                var article = new TextBox();
                form.Controls.Add(article);
                article.DataBindings.Add(new XBinding("Text", receipt, "ColloArticle.Article.Number", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                form.Show();

                receipt.ColloArticle = new ColloArticle { Article = new Article { Number = "" } };
                article.Text = "4711";

                Assert.Equal("4711", receipt.ColloArticle.Article.Number);
            }

            // A field enabled by the view model stays so in the view model while its form is busy
            // (pick on sight's article field after the customer lookup).
            var pick = new global::Core.ViewModel.Warehousing.VMPickOnSight();
            using (var form = new Form())
            {
                var article = new TextBox();
                form.Controls.Add(article);
                article.DataBindings.Add(new XBinding("Enabled", pick, "OrderPosEnabled", true, DataSourceUpdateMode.OnPropertyChanged, ControlUpdateMode.OnPropertyChanged));
                form.Show();

                form.Enabled = false;
                form.Enabled = true;

                Assert.True(pick.OrderPosEnabled);
                Assert.True(article.Enabled);
            }
        }

        /// <summary>
        /// A box bound with formatting as the value is typed keeps what is typed: "35." is written
        /// as 35 and not read back as "35" (the colli editor's weight).
        /// </summary>
        [Fact]
        public void BoundBoxKeepsWhatIsTyped()
        {
            var vm = new global::Core.ViewModel.Warehousing.VMColloEditor();
            using (var form = new Form())
            {
                var weight = new TextBox();
                form.Controls.Add(weight);
                weight.DataBindings.Add(new XBinding("Text", vm, "Collo.Weight", true, DataSourceUpdateMode.OnPropertyChanged, ""));
                form.Show();

                weight.Text = "35.";
                Assert.Equal("35.", weight.Text);
                weight.Text = "35.5";
                Assert.Equal(35.5m, vm.Collo.Weight);
            }
        }

        public class Holder
        {
            public object Current { get; set; }
        }

        public class Choice : System.ComponentModel.INotifyPropertyChanged
        {
            public CarrierService Selected { get; set; }
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        }

        /// <summary>
        /// A pick list with nothing picked gives its source null, so the screen validates and
        /// closes (the consolidation's carrier screen after its save, the carrier having no
        /// service to offer).
        /// </summary>
        [Fact]
        public void PickListWithNothingPickedLetsTheScreenClose()
        {
            var choice = new Choice();
            using (var form = new Form())
            {
                var service = new ComboBox();
                form.Controls.Add(service);
                service.DataBindings.Add(new XBinding("SelectedItem", choice, "Selected", true));
                form.Show();

                Assert.True(form.ValidateChildren());
            }
        }

        /// <summary>
        /// A path may go through a property whose declared type lacks the next member; the
        /// control shows the member of the object it holds.
        /// </summary>
        [Fact]
        public void BindingFollowsThePathThroughAPropertyOfTypeObject()
        {
            var holder = new Holder { Current = new Collo { DisplayNumber = "C-1" } };
            using (var form = new Form())
            {
                var number = new Label();
                form.Controls.Add(number);
                number.DataBindings.Add(new XBinding("Text", holder, "Current.DisplayNumber"));
                form.Show();

                Assert.Equal("C-1", number.Text);
            }
        }
    }
}
