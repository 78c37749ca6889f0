/*
 * Drives the start menu's login and org unit change, the information view models, label printing,
 * the update check and several screens against a local HTTP service host that serves a JSON data
 * file. Each test gets a fresh host on a free loopback port, and the shared static client of the
 * view models is pointed at it. Login, LocalLabelPrinter and OnScreenThread are the common steps:
 * log in as the screens do, route the local printer to a local label printer, and run a form on
 * its own STA thread with a time limit. Session, data cache, printer and configuration are static
 * and shared, so tests reset what they set, and Dispose clears the session, the cache and the
 * client before the host goes away.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Core.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using Core.ViewModel.DataService.Wcf;
using Core.ViewModel.Information;
using Core.Controls;
using Core.Gui.Base.Information;
using Core.Gui.Warehousing;
using MobileService;
using Xunit;

namespace Mobile.Tests.Gui
{
    /// <summary>
    /// The start menu's jobs and the information screens through their view models, as the forms
    /// call them, against the data server stand-in and the data file it ships with.
    /// </summary>
    [Collection("ViewModel")]
    public class InformationTests : IDisposable
    {
        /// <summary>
        /// Serves the data file over HTTP for the length of one test.
        /// </summary>
        readonly ServiceHost host;
        /// <summary>
        /// The same in-memory records the host serves, so a test can read back what a view model
        /// call changed on the server side.
        /// </summary>
        readonly ServiceData data;
        /// <summary>
        /// Base address of the host; "/proto" and "/update" are appended to it for the data calls
        /// and the update check.
        /// </summary>
        readonly string url;

        public InformationTests()
        {
            // Port 0 lets the operating system pick a free port. The listener is stopped at once
            // so the host can bind that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // The base directory holds the data file and is also the host's folder, which is where
            // the update test puts its package file.
            var folder = AppDomain.CurrentDomain.BaseDirectory;
            data = ServiceData.Load(Path.Combine(folder, "MobileService.data.json"));
            host = new ServiceHost(port, data, folder);
            host.Start();
            url = "http://127.0.0.1:" + port;

            ConfigurationBase.IsTestMode = false;
            // The view models share one static serializer and one static client, so setting them
            // here reroutes every data call in the test to this host.
            VMBase.ProtoBufModel = new DataServiceSerializer();
            VMBase.DataServiceClient = new ProtoBufServiceClient(url + "/proto", "http://Core.Model/IMobileService");
        }

        /// <summary>
        /// Clears the static client, cache and session so the next test in the collection starts
        /// logged out and without a cache; the host is disposed last.
        /// </summary>
        public void Dispose()
        {
            VMBase.DataServiceClient = null;
            DataCacheManager.Current = null;
            Session.Current = null;
            host.Dispose();
        }

        /// <summary>
        /// As FormUserLogin does: the text boxes hand their text to the validators, then ProofLogin.
        /// </summary>
        static VMUserLogin Login(string userName, string password)
        {
            // The validators get the same values the text boxes would hand them, since ProofLogin
            // runs after them.
            var login = new VMUserLogin(false, false, true) { UserName = userName, Password = password };
            login.UserNameValidator.Value = userName;
            login.PasswordValidator.Value = password;
            // Only the password "demo" is expected to succeed, so a wrong password still returns
            // the login object, with ProofLogin having returned false.
            Assert.Equal(password == "demo", login.ProofLogin());
            return login;
        }

        [Fact]
        public void LoginOrgUnitRefreshAndLogoff()
        {
            Login("demo", "wrong");
            // A failed login leaves no session.
            Assert.Null(Session.Current);

            var login = Login("demo", "demo");
            Assert.Equal("demo", Session.Current.User.UserName);
            Assert.True(Session.CheckAccessRight(AccessRights.MenuWarehouse));

            // The org unit picker sets the selected unit; Refresh loads that client's data cache.
            Session.Current.OrgUnitSelected = Session.Current.OrgUnitList.Single(ou => ou.ID == 11);
            // Prepare loads the data cache for the org unit just selected, here unit 11.
            DataCacheManager.Prepare();
            Assert.Equal("Warehouse South", Session.Current.OrgUnitSelected.Name);
            Assert.NotEmpty(DataCacheManager.Current.PrinterList);
            Assert.True(Configuration.IsClientConfigSet(ClientConfigNames.MobileWarehousingShowSuccessBox));

            // Another client's org unit: the session moves there and the cache is that client's.
            Session.Current.OrgUnitSelected = Session.Current.OrgUnitList.Single(ou => ou.ID == 20);
            // Org unit 20 belongs to client 2, so selecting it moves the session's client as well.
            Assert.Equal(2, Session.Current.Client.ID);
            // Client 2's configuration lacks the success box setting that client 1 has, which
            // shows that the configuration switched clients.
            Assert.False(Configuration.IsClientConfigSet(ClientConfigNames.MobileWarehousingShowSuccessBox));

            login.Logoff();
            Assert.Null(Session.Current);
        }

        [Fact]
        public void StartMenuKeepsItsOrgUnitWhenThePickerHasNone()
        {
            Login("demo", "demo");
            using (var menu = new VMStartMenu())
            {
                var unit = Session.Current.OrgUnitSelected;
                // A null from the picker must neither end in a loading failure nor clear the
                // session's org unit.
                menu.OrgUnitSelected = null;
                Assert.NotEqual(SystemMessage.Message_DataLoadingFailed, menu.StatusText);
                Assert.Same(unit, Session.Current.OrgUnitSelected);
            }
        }

        [Fact]
        public void StartMenuWithoutTransportHasConsolidationClosed()
        {
            Login("demo", "demo");
            // Transport is static; with it null the consolidation menu stays disabled.
            DataStoreTransport.Transport = null;
            using (var menu = new VMStartMenu())
                Assert.False(menu.MenuConsolidateEnabled);
        }

        [Fact]
        public void ColloInfoFindsTheColloByItsCode()
        {
            Login("demo", "demo");
            // The code 340123450000000017 is expected to resolve to collo 9001 in the data file,
            // unlocked.
            var vm = new VMColloInfo { ColloSearchString = "340123450000000017" };
            vm.LookupCollo();
            Assert.Equal(9001, vm.Collo.ID);
            Assert.Equal("4001234567890", vm.Collo.ColloArticleList[0].ArticleNumber);
            Assert.False(vm.IsLocked);
        }

        [Fact]
        public void ArticleInfoFindsTheArticleByACode()
        {
            Login("demo", "demo");
            var vm = new VMArticleInfo { ArticleSearchString = "FILM500" };
            vm.LookupArticle(null);
            Assert.Equal(501, vm.Article.ID);
            // At least one inventory line of that article carries a quantity of 24.
            Assert.Contains(vm.ArticleInventoryList, line => line.ColloArticleQuantity == 24);
        }

        /// <summary>
        /// Logged in as demo, with a label printer stand-in as the local printer of the data
        /// cache, as the printer screen chooses it.
        /// </summary>
        static LabelPrinter.LabelPrinter LocalLabelPrinter()
        {
            // Port 0 makes the label printer listen on a free port, and the single non-mobile
            // printer of the cache is made the current local printer and pointed at that port. The
            // caller disposes the printer and sets the local printer back to null.
            Login("demo", "demo");
            DataCacheManager.Prepare();
            var printer = new LabelPrinter.LabelPrinter(0);
            PrinterManager.CurrentLocalPrinter = DataCacheManager.Current.PrinterList.Single(p => !p.IsMobile);
            PrinterManager.CurrentLocalPrinter.Port = printer.Port;
            return printer;
        }

        [Fact]
        public void ArticleLabelGoesToTheChosenPrinter()
        {
            using (var printer = LocalLabelPrinter())
            {
                var vm = new VMArticleInfo { ArticleSearchString = "FILM500" };
                vm.LookupArticle(null);
                vm.NumberOfLabels = 1;
                vm.PrintArticleLabel();

                // Waits up to five seconds for one job; on failure the view model's status text
                // becomes the assertion message.
                Assert.True(printer.WaitForJobs(1, 5000), vm.StatusText);
                Assert.Contains("^FD4001234567890^FS", printer.Jobs[0]);
                // The local printer is static, so it is cleared before the label printer is
                // disposed.
                PrinterManager.CurrentLocalPrinter = null;
            }
        }

        [Fact]
        public void InventoryPrintsEachItemLineOfTheColloOnce()
        {
            using (var printer = LocalLabelPrinter())
            {
                // As the inventory screen's item-label print does for a collo of two item lines.
                var vm = new VMColloInfo { ColloSearchString = "340123450000000108" };
                vm.LookupCollo();
                vm.PrintColloArticleLabelOneTime();

                Assert.True(printer.WaitForJobs(1, 5000), vm.StatusText);
                // Splitting on "^XA" gives one more part than there are labels: two labels
                // "^XA…^XZ^XA…^XZ" give three parts, so two labels arrive in a single job.
                Assert.Equal(2, printer.Jobs[0].Split(new[] { "^XA" }, StringSplitOptions.None).Length - 1);
                PrinterManager.CurrentLocalPrinter = null;
            }
        }

        [Fact]
        public void ColloPackingShowsTheFirstItemOfTheNextCollo()
        {
            Login("demo", "demo");
            OnScreenThread(() =>
            {
                using (var form = new FormColloInfoPackingNew("340123450000000108"))
                {
                    form.Show();
                    // With the index on the second item line, looking up a collo of one item line
                    // must reset the count to "1 / 1" and show that collo's article.
                    form.ViewModel.Index++; // the screen's next button: the second item line
                    form.ViewModel.ColloSearchString = "340123450000000017";
                    form.ViewModel.LookupCollo();
                    Assert.Equal("1 / 1", form.Controls.Find("lblCount", true).Single().Text);
                    Assert.Contains("4001234567890", form.Controls.Find("lblArticleInfo", true).Single().Text);
                }
            });
        }

        [Fact]
        public void OrderInfoFindsTheOrderOfTheClientByNumber()
        {
            Login("demo", "demo");
            var vm = new VMOrderInfo { OrderSearchString = "ORD-1001" };
            vm.LookupOrder();
            Assert.Equal(601, vm.Order.ID);

            // Another client's session does not see it.
            Session.Current.OrgUnitSelected = Session.Current.OrgUnitList.Single(ou => ou.ID == 20);
            // After the switch to client 2, the same search finds nothing and the status says the
            // record was not found.
            vm.LookupOrder();
            Assert.Equal(SystemMessage.Message_RecordNotFound, vm.StatusText);
        }

        [Fact]
        public void LocationInfoLooksUpAndLocksTheLocation()
        {
            Login("demo", "demo");
            var vm = new VMLocationInfo { LocationSearchString = "A-01-01" };
            vm.LookupLocation();
            Assert.Equal(701, vm.Location.ID);
            vm.LoadColloList();
            Assert.Equal(9001, vm.ColloList.Single().ID);

            vm.ChangeLock();
            // The lock is read back from the server's location record, not from the view model.
            Assert.Equal("LOK", data.Locations.Single(l => l.ID == 701).StatusCurrentID);
        }

        [Fact]
        public void FreeLocationInfoListsTheStrategysLocations()
        {
            Login("demo", "demo");
            var vm = new VMFreeLocationInfo { StrategyID = 1 };
            vm.GetList();
            // Of the free locations of strategy 1, the "Shelf" bin type is expected to count 12.
            Assert.Equal(12, vm.FreeLocationList.Single(f => f.BinTypeName == "Shelf").Quantity);
        }

        [Fact]
        public void ShipmentInfoLoadsTheShipmentWithItsColli()
        {
            Login("demo", "demo");
            var vm = new VMShipmentInfo { ShipmentSearchString = "S-1001" };
            vm.LookupShipment();
            Assert.Equal(1001, vm.Shipment.ID);
            // The colli count is compared with the data file's colli of shipment 1001, so it
            // follows the data.
            Assert.Equal(data.Colli.Count(c => c.ShipmentID == 1001), vm.ColloList.Count);

            // A second search string for the same shipment; this lookup must load the shipment's
            // involved parties.
            vm.ShipmentSearchString = "SHP-1001";
            vm.LookupShipment();
            Assert.NotEmpty(vm.Shipment.ShipmentInfoInvolvedParties);
        }

        [Fact]
        public void SystemInfoPrinterChoiceAndTestPrint()
        {
            Login("demo", "demo");
            DataCacheManager.Prepare();
            using (var printer = new LabelPrinter.LabelPrinter(0))
            {
                var vm = new VMSystemInfo();
                // The chosen printer is pointed at the local label printer before selection, so
                // the test page lands there.
                var chosen = vm.LocalPrinterList.Single(p => p.ID == 1);
                chosen.Port = printer.Port;
                vm.LocalPrinterSelected = chosen;
                Assert.True(vm.PrintLocalTestPageEnabled);

                vm.LocalPrinterTestprint();
                Assert.True(printer.WaitForJobs(1, 5000), vm.StatusText);
                // The test page carries the printer's name.
                Assert.Contains(chosen.Name, printer.Jobs[0]);
                PrinterManager.CurrentLocalPrinter = null;
            }
        }

        [Fact]
        public void SystemInfoSettingsChangeTheSessionLanguage()
        {
            Login("demo", "demo");
            DataCacheManager.Prepare();
            var vm = new VMSystemInfo();
            // Any language other than the session's current one, so the change can be seen on the
            // server.
            var other = vm.LanguageList.First(l => l.ID != Session.Current.LanguageID);
            var cache = DataCacheManager.Current;

            vm.UpdateLanguage(other);

            // The server-side session record is checked, which shows the language change reached
            // the service.
            Assert.Equal(other.ID, data.Sessions[Session.Current.ID].LanguageID);
            // The system-info menu reads the cache on its next activation: it is loaded anew.
            Assert.NotEmpty(DataCacheManager.Current.NumberTypeRegExpList);
            // The cache object taken before the change is replaced by a newly loaded one.
            Assert.NotSame(cache, DataCacheManager.Current);
            // Puts the resource culture back to English for the tests that follow.
            global::Core.Resource.ResourceManagerExtended.OverrideCultureInfo = new System.Globalization.CultureInfo("en");
        }

        /// <summary>
        /// Runs a screen on its own thread: a screen whose construction fails shows the error in a
        /// message box, which would wait for a click.
        /// </summary>
        static void OnScreenThread(Action action)
        {
            Exception error = null;
            // Background, so a thread stuck on a message box does not hold the process open after
            // the timeout.
            var thread = new Thread(() => { try { action(); } catch (Exception ex) { error = ex; } }) { IsBackground = true };
            // Windows Forms needs a single-threaded apartment for its forms.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits at most 20 seconds; a screen that blocks longer fails the test with this
            // message.
            Assert.True(thread.Join(20000), "the screen waits on a message box");
            // An exception thrown on the screen thread, assertion failures included, is rethrown
            // here wrapped, so the test fails on its own thread.
            if (error != null)
                throw new Exception("on the screen thread", error);
        }

        [Fact]
        public void CollosLockOnlyChangesACollosCurrentStatus()
        {
            Login("demo", "demo");
            var vm = new VMColloInfo { ColloSearchString = "100000000000000011" };
            vm.LookupCollo();
            vm.ChangeLock();
            // Locking collo 100000000000000011 must leave its status history on the server
            // untouched (still null) and must not end in a loading failure.
            Assert.Null(data.Colli.Single(c => c.Number == "100000000000000011").ColloStatusList);
            Assert.NotEqual(SystemMessage.Message_DataLoadingFailed, vm.StatusText);

            vm.ColloSearchString = "340123450000000017";
            vm.LookupCollo();
            vm.ChangeLock();
            // The second collo can be locked, and the view model reports it as locked.
            Assert.True(vm.IsLocked);
        }

        [Fact]
        public void WarehouseTransportInfoShowsThePicklist()
        {
            Login("demo", "demo");
            var vm = new VMWarehouseTransportInfo();
            vm.Load(88);
            Assert.Equal("PL-88", vm.Picklist.Number);
            Assert.Equal("0 / 2", vm.Count);
        }

        [Fact]
        public void ScannerScreenTakesScansWhileActive()
        {
            Login("demo", "demo");
            DataCacheManager.Prepare();
            // As the system-info menu does on its activation.
            ScannerManager.NumberTypeRegExpList = DataCacheManager.Current.NumberTypeRegExpList;
            using (var vm = new VMSystemInfo())
            {
                OnScreenThread(() =>
                {
                    using (var form = new FormSystemInfoScanner(vm))
                    {
                        form.Show();
                        // Setting IsActivated is what turns the view model's scanner on.
                        form.IsActivated = true; // as FormExtended.OnActivated does
                        Assert.True(vm.IsScannerEnabled);
                        Assert.NotEmpty(vm.ScannerManagerNumberTypeRegExpList);
                    }
                });
            }
            ScannerManager.NumberTypeRegExpList = null;
        }

        [Fact]
        public void OrgUnitPickerOpensOnItsFirstRow()
        {
            Login("demo", "demo");
            OnScreenThread(() =>
            {
                var units = Session.Current.OrgUnitList;
                using (var form = new ListPickerForm(units, units[0], "Name"))
                {
                    form.Show();
                    // The picker centres the current row when it is activated.
                    typeof(Form).GetMethod("OnActivated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
                    var grid = (DataGridExtended)form.Controls.Find("gridElements", true).Single();
                    // The grid starts on row 0 and its selected item is the same object as the
                    // first unit passed in.
                    Assert.Equal(0, grid.CurrentRowIndex);
                    Assert.Same(units[0], grid.SelectedItem);
                }
            });
        }

        [Fact]
        public void ColloEditorOfTheLogoShowsTheCollo()
        {
            Login("demo", "demo");
            DataCacheManager.Prepare();
            OnScreenThread(() =>
            {
                // As QuabeVia Depot's logo opens it for user1-3.
                using (var form = new FormColloEditor(true, false))
                {
                    form.Show();
                    // The number is set on the collo and looked up as the screen's lookup does.
                    form.ViewModel.Collo.DisplayNumber = "340123450000000017";
                    form.ViewModel.LookupCollo();
                    Assert.Equal("A-01-01", form.Controls.Find("txtLocation", true).Single().Text);
                    // The collo's own dimensions (120x80x100), not its package type's (120x80x15).
                    Assert.Equal("100", form.Controls.Find("txtHeight", true).Single().Text);
                    Assert.Equal(100m, form.ViewModel.Collo.Height);
                }
            });
        }

        [Fact]
        public void SettingsGridListsTheTransportUnitsByTheirType()
        {
            Login("demo", "demo");
            DataCacheManager.Prepare();
            // As the start menu's login does: the warehouse unit (FL-2) becomes the current one.
            SystemConfig.Init();
            OnScreenThread(() =>
            {
                using (var vm = new VMSystemInfo())
                using (var form = new FormSystemInfoSettings(vm))
                {
                    form.Show();
                    var grid = (DataGridExtended)form.Controls.Find("gridTransportUnit", true).Single();
                    // Each row is read as its first two cells joined by a space, so both the order
                    // and the type column are checked.
                    Assert.Equal(new[] { "DEMO 100 Truck", "FL-2 Forklift" }, Enumerable.Range(0, grid.Count).Select(row => grid[row, 0] + " " + grid[row, 1]));
                    // No cell box is left over the current row: the grid edits no cell.
                    Assert.DoesNotContain(grid.Controls.OfType<DataGridTextBox>(), box => box.Visible);
                    // A tap on the second column's cell leaves the grid in place, as on the handheld.
                    var tap = new MouseEventArgs(MouseButtons.Left, 1, grid.GetCellBounds(0, 1).Left + 5, grid.GetCellBounds(0, 1).Top + 5, 0);
                    // OnMouseDown is protected, so it is invoked by reflection with that tap.
                    typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(grid, new object[] { tap });
                    // Neither the visible columns nor the current row may move after the tap.
                    Assert.Equal(0, grid.FirstVisibleColumn);
                    Assert.Equal(0, grid.CurrentRowIndex);
                }
            });
            SystemConfig.Stop();
        }

        [Fact]
        public void UpdateCheckFindsTheNewerVersion()
        {
            // Adds a 2.0.0 package under the application name the update check asks for.
            data.Updates.Add(new UpdatePackage { Name = "SYRINEX.Depot", Version = "2.0.0", File = "SYRINEX.Depot.cab" });
            ConfigurationBase.UpdateUrl = url + "/update";
            ConfigurationBase.UpdateApplicationName = "SYRINEX.Depot";

            // Installed 1.0.0 is older than 2.0.0, so a new version is reported; an installed
            // 2.0.0 equals it, so none is.
            var vm = new VMUpdateForm(new Version(1, 0, 0));
            vm.CheckForNewVersion();
            Assert.True(vm.NewVersionAvailable, vm.StatusText);

            vm = new VMUpdateForm(new Version(2, 0, 0));
            vm.CheckForNewVersion();
            Assert.False(vm.NewVersionAvailable, vm.StatusText);
        }

        [Fact]
        public void UpdateInstallDownloadsTheNewVersionToItsFile()
        {
            // The package file goes into an "updates" folder under the host's folder, the folder
            // the host serves it from.
            var package = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "updates", "SYRINEX.Depot.cab");
            Directory.CreateDirectory(Path.GetDirectoryName(package));
            // 200000 bytes counting up modulo 256, so a truncated download shows in the final byte
            // comparison.
            File.WriteAllBytes(package, Enumerable.Range(0, 200000).Select(i => (byte)i).ToArray());
            data.Updates.Add(new UpdatePackage { Name = "SYRINEX.Depot", Version = "2.0.0", File = "SYRINEX.Depot.cab" });
            ConfigurationBase.UpdateUrl = url + "/update";
            ConfigurationBase.UpdateApplicationName = "SYRINEX.Depot";
            // A new temporary folder per run, so no file left by an earlier run can pass the
            // comparison.
            ConfigurationBase.UpdateCabFolderName = Path.Combine(Path.GetTempPath(), "cabs-" + Guid.NewGuid().ToString("N"));

            var vm = new VMUpdateForm(new Version(1, 0, 0));
            vm.CheckForNewVersion();
            // As the Install button does: the download reports its progress through the screen's thread.
            // Mono's WinForms synchronization context posts to the first screen thread of the process
            // (an earlier test's), so it stays off here, where the request would resume on it.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            // The download runs on its own screen thread, and the loop pumps messages until the
            // completed status arrives; OnScreenThread's 20 second limit bounds the loop.
            OnScreenThread(() =>
            {
                vm.DownloadNewVersion();
                while (vm.StatusText != SystemMessage.Message_DownloadingVersionCompleted)
                    Application.DoEvents();
            });
            // Switched back on for the tests that follow.
            WindowsFormsSynchronizationContext.AutoInstall = true;
            // The downloaded file must match the served package byte for byte.
            Assert.Equal(File.ReadAllBytes(package), File.ReadAllBytes(Path.Combine(ConfigurationBase.UpdateCabFolderName, "SYRINEX.Depot.cab")));
            // Cleared so later tests do not write into this temporary folder.
            ConfigurationBase.UpdateCabFolderName = null;
        }
    }
}
