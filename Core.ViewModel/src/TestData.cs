/*
 * Fills the static stores the app reads from with fixed sample records for test mode. The four
 * methods that build a session (delivery scan, warehouse, workflow and worktime tracking) each
 * replace Session.Current. Apart from the warehouse method, each then writes DataStoreTransport or
 * DataStoreTaskmanager. The Initialize loaders fill catalogue lists on DataCacheManager.Current,
 * and GenerateTestData runs them together. Apart from InitializeDMGStatus, each of these methods
 * writes only when ConfigurationBase.IsTestMode is true. The class keeps no state of its own, so
 * whatever a call writes stays in those stores until a later call assigns the same property again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Core.ViewModel.DataService;

namespace Core.ViewModel
{
	/// <summary>
	/// Fills the static stores (Session.Current, DataStoreTransport, DataStoreTaskmanager and
	/// DataCacheManager.Current) with fixed sample data. Each method assigns a new list or object
	/// rather than merging, so calling one twice discards what the earlier call put there.
	/// </summary>
	public static class TestData
	{
		/// <summary>
		/// Runs every catalogue loader in turn. They only write to DataCacheManager.Current and
		/// assign by ID values, not by object references, so the order here can change without
		/// breaking links between lists. The session and the transport or task data are set up by
		/// the separate Generate methods below.
		/// </summary>
		public static void GenerateTestData()
		{
			// GenerateTestData has no test-mode check of its own and relies on the checks inside
			// each loader. The calls run strictly one after another, so an exception thrown inside
			// one loader stops the sequence there, and the loaders after it leave their lists as
			// they were. None of these calls assigns Session.Current, DataStoreTransport or
			// DataStoreTaskmanager.
			InitializeNumberTypeData();
			InitializeNumberRangeData();
			InitializePackageTypeDate();
			InitializePrinterData();
			InitializeResourcePackageTemplateData();
			InitializeResourceTypeData();
			InitializeUserData();
			InitializeStatusColloData();
			InitializeStatusShipmentData();
			// InitializeDMGStatus is the only loader in this sequence whose body does not check
			// IsTestMode. It therefore assigns CllDMGStatus whenever GenerateTestData runs, while
			// every other call here writes nothing outside test mode.
			InitializeDMGStatus();
			InitializeTransportLogBookData();
			InitializeLanguageData();
			InitializeTransportUnitData();
			InitializeTransportUnitTypeData();
			InitializeUnitList();
			InitializeClientConfigList();
		}

		/// <summary>
		/// Builds a session and a stop list with ten delivery stops followed by three pickup stops,
		/// and marks the loading scan as finished. This lets the delivery scan start directly.
		/// Outside test mode nothing is touched, so earlier data in the stores stays as it was.
		/// </summary>
		public static void GenerateTransportWithShipmentsDeliveryScan()
		{
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				// The user's LanguageID "de" is the same value as the session's LanguageID set
				// just below, so code that reads the language from either place sees the same
				// value. Lastname is an empty string rather than null, so string calls on this
				// user's last name do not throw.
				var user = new User { UserName = "testuser", Lastname = string.Empty, LanguageID = "de" };
				// This one Client instance is given to the session and, further down, to the org
				// unit. Both therefore refer to the same object, and a change made through one
				// reference is visible through the other.
				var client = new Client { ID = 1, Name = "cyleto" };
				// The fixed session ID built from Guid.Empty makes every test run produce the same
				// session ID.
				Session.Current = new Session
					{
						ID = Guid.Empty.ToString(),
						LanguageID = "de",
						Client = client,
						User = user
					};
				// The selected org unit is the same instance as the only list entry, so reference
				// comparisons between OrgUnitSelected and the list match.
				var orgUnit = new OrgUnit { ID = 1, Name = "cyleto solutions", Client=client};
				// A new list replaces any OrgUnitList left by an earlier Generate call. Afterwards
				// the session holds exactly this one org unit, whatever it held before.
				Session.Current.OrgUnitList = new List<OrgUnit>();
				Session.Current.OrgUnitList.Add(orgUnit);
				Session.Current.OrgUnitSelected = orgUnit;
                Session.Current.RelationSelected = new Relation();
				// RelationSelected is created first because LoadingScanType is set on it right
				// after; setting it on a null relation would throw.
				Session.Current.RelationSelected.LoadingScanType = "Offline";
                // The stops are collected here while they are built and copied into
                // DataStoreTransport.StopList at the end. The loop appends ten delivery stops at
                // indexes 0 to 9, and the three pickup stops follow at indexes 10, 11 and 12. Code
                // that walks the stop list by index therefore meets all deliveries before any
                // pickup.
                var stopList = new BindingList<Stop>();
				// The ten statements that follow fill all ten slots. A slot left empty would put
				// null into OUUnloadingPointAddress or OUShipperAddress of the shipments that use
				// it. Each delivery shipment reads one entry counted from the front and one
				// counted from the back. Every address therefore serves once as an unloading point
				// and once as a shipper address.
				var addressList = new Address[10];
				// Worked example: address 0 is the unloading point of delivery shipment 0 (ID 50)
				// and the shipper of delivery shipment 9 (ID 59), because 9 - 9 = 0. Each address
				// sets Tolerance to 100 next to its coordinates and postal fields.
				addressList[0] = new Address()
				{
					Name1 = "cyleto solutions GmbH",
					AddressLine1 = "Beispielstraße 1",
					PostalCode = "2351",
					CountryID = "AT",
					City = "Wr. Neudorf",
					Latitude = 4798.0172,
					Longitude = -12281.1874,
					Tolerance = 100
				};
				// Addresses 1 and 2 hold identical field values but are separate objects. Delivery
				// shipment 1 unloads at address 1, and the first pickup uses address 2 as its
				// loading point. A reference comparison between these two addresses is false,
				// while a comparison field by field matches.
				addressList[1] = new Address()
				{
					Name1 = "Denzel Wolfgang AG",
					AddressLine1 = "Richard Strauss Strasse 12",
					PostalCode = "1230",
					CountryID = "AT",
					City = "Wien",
					Latitude = 48.185557,
					Longitude = 16.426314,
					Tolerance = 100
				};
				// Address 2 is shared by three shipments. It is the unloading point of delivery
				// shipment 2 and the shipper of delivery shipment 7, since 9 - 7 = 2. It is also
				// both the loading point and the unloading point of the first pickup. All of them
				// point at this one instance, so editing it changes what each shipment shows.
				addressList[2] = new Address()
				{
					Name1 = "Denzel Wolfgang AG",
					AddressLine1 = "Richard Strauss Strasse 12",
					PostalCode = "1230",
					CountryID = "AT",
					City = "Wien",
					Latitude = 48.185557,
					Longitude = 16.426314,
					Tolerance=100
				};
				addressList[3] = new Address()
				{
					Name1 = "Opel Beyschlag",
					AddressLine1 = "Muthgasse 52",
					PostalCode = "1190",
					CountryID = "AT",
					City = "Wien",
					Latitude = 48.251142,
					Longitude = 16.369441,
					Tolerance = 100
				};
				// Address 4 is referenced by four shipments. It is the unloading point of delivery
				// 4 and the shipper of delivery 5, and it is the shipper of both the second and
				// the third pickup. A change to this object shows on all of them.
				addressList[4] = new Address()
				{
					Name1 = "Linde Foerdertechnik GmbH",
					AddressLine1 = "Erdbergstr. 195",
					PostalCode = "1110",
					CountryID = "AT",
					City = "Wien",
					Latitude = 48.185583,
					Longitude = 16.426895,
					Tolerance = 100
				};
				// Address 5 is the unloading point of delivery 5 and the shipper of delivery 4. It
				// is also both the loading point and the unloading point of the second pickup.
				addressList[5] = new Address()
				{
					Name1 = "Siemens",
					AddressLine1 = "Siemensstr. 92 Bau 51",
					PostalCode = "1210",
					CountryID = "AT",
					City = "Wien",
					Latitude = 48.264883,
					Longitude = 16.420400,
					Tolerance = 100
				};
				// Addresses 0, 3, 6, 7 and 9 are used only by the delivery loop. No pickup
				// shipment refers to them, so changing one of them affects exactly two delivery
				// shipments.
				addressList[6] = new Address()
				{
					Name1 = "Wolf",
					AddressLine1 = "Bräuhausgasse 56",
					PostalCode = "1050",
					CountryID = "AT",
					City = "Wien",
					Latitude = 48.188195,
					Longitude = 16.350015,
					Tolerance = 100
				};
				addressList[7] = new Address()
				{
					Name1 = "KSM ServiceTechnik GmbH",
					AddressLine1 = "Geiereckstrasse 6",
					PostalCode = "1110",
					CountryID = "AT",
					City = "Wien",
					Latitude = 48.176045,
					Longitude = 16.399405,
					Tolerance = 100
				};
				// Address 8 is the unloading point of delivery 8 and the shipper of delivery 1. It
				// is also both the loading point and the unloading point of the third pickup.
				addressList[8] = new Address()
				{
					Name1 = "Arsenal Fahrzeug",
					AddressLine1 = "Gänsbachergasse 1",
					PostalCode = "1110",
					CountryID = "AT",
					City = "Wien",
					Latitude = 48.176925,
					Longitude = 16.398471,
					Tolerance = 100
				};
				// Address 9 is the last slot the loop reads. Delivery 9 unloads here, and delivery
				// 0, the shipment without colli, has it as its shipper.
				addressList[9] = new Address()
				{
					Name1 = "Ralberel IT Solutions GmbH",
					AddressLine1 = "Probestrasse 3",
					PostalCode = "2380 ",
					CountryID = "AT",
					City = "Perchtoldsdorf",
					Latitude = 48.176125,
					Longitude = 16.398271,
					Tolerance = 100
				};
				// The bound of 10 has to match the length of addressList. Both addressList[i] and
				// addressList[9 - i] are read, so a smaller array or a larger bound throws
				// IndexOutOfRangeException.
				for (int i = 0; i < 10; i++)
				{
					// Worked values for i = 3: ID 53, Number "ABCD3", GrossWeight 23, three colli.
					// The unloading point is addressList[3] and the shipper is addressList[6].
					// ShippingDateTimeTo is three hours before now, so each later shipment lies
					// further in the past.
					var shipment = new Shipment()
					{
						ID = i + 50,
						Number = string.Format("ABCD{0}", i),
						GrossWeight = 20 + i,
						RefrigeratedCargo = true,
						ColloList = new BindingList<Collo>(),
						SortOrder = 0,
						RoutingTypeID = 2,
						NumberOfColliToDeliver = i,
						OUUnloadingPointAddress = addressList[i],
						OUShipperAddress = addressList[9 - i],
						ShippingDateTimeTo=DateTime.Now.AddHours(-i),
						PODRequirements=7
						
					};
					
					// This replaces the list set in the initializer above. The colli count equals
					// i, so the first shipment (i = 0) has none and NumberOfColliToDeliver stays
					// equal to the real number of colli.
					shipment.ColloList = new BindingList<Collo>();
					// The inner loop runs i times, so delivery shipment i gets exactly i colli,
					// and the ten deliveries hold 0 + 1 + ... + 9 = 45 colli in total. Worked
					// example for i = 3: the collo weights are 20 + j, giving 20, 21 and 22, which
					// add up to 63. The shipment's GrossWeight is 23. The two values are set
					// independently, and nothing here keeps them in step.
					for (int j = 0; j < i; j++)
					{
						// The collo ID is i*1000 + j, which stays unique while j is below 1000.
						// For example, i = 3 and j = 2 give 3002. The display number appends i and
						// j as single digits, giving "00090000001180032" for the same pair. With
						// at most ten shipments every display number has the same length.
						var currentCollo = new Collo()
						{
							ID = i*1000+j,
							DisplayNumber = string.Format("000900000011800{0}{1}", i, j),
							Weight = 20 + j,
							ColloCodeList = new List<ColloCode>()
						};
						// Each collo gets its own empty ColloCodeList, so adding a code to one
						// collo does not affect any other. The collo is added to the list assigned
						// just before this loop, which is the list the shipment keeps.
						shipment.ColloList.Add(currentCollo);
					}
					// The stop's ID is read right after construction, so the stop has to carry its
					// ID from its constructor. CurrentStopID links each shipment back to the stop
					// whose ShipmentList holds it. The Add relies on ShipmentList already existing
					// after construction.
					var stop = new Stop();
					shipment.CurrentStopID = stop.ID;
					stop.ShipmentList.Add(shipment);
					// Each pass appends exactly one stop holding exactly one shipment. Stop k of
					// the list therefore holds the shipment with ID 50 + k for k from 0 to 9.
					// Example: stop 3 holds shipment 53, and that shipment's CurrentStopID equals
					// stop 3's ID.
					stopList.Add(stop);
				}
				// The pickup shipments use IDs 62 to 64, which lie above the delivery IDs 50 to
				// 59, so IDs do not collide across the stop list. They set RoutingTypeID 1 where
				// the deliveries use 2. Each pickup has its own stop whose ID is copied into
				// CurrentStopID before the shipment is added.
				var stopPickup = new Stop();
				// The planned and actual pickup weights are equal, and the shipment starts with an
				// empty collo list. This means the NumberOfColliToPick colli (3 here) still have
				// to be collected.
				var pickupShipment = new Shipment()
				{
					RoutingTypeID = 1,
					PickupWeightPlaned = 25,
					PickupWeightActual = 25,
					NumberOfColliToPick = 3,
					GrossWeight = 0,
					ID = 62,
					Number = string.Format("ABCD{0}", 62),
					OULoadingPointAddress = addressList[2],
					OUUnloadingPointAddress = addressList[2],
					OUShipperAddress = addressList[1],
					CurrentStopID = stopPickup.ID,
					ColloList = new BindingList<Collo>()
				};
				// For this pickup, the loading point and the unloading point are the same Address
				// instance (addressList[2]). The shipper is addressList[1], which has the same
				// field values in a separate object. All three addresses of this pickup therefore
				// show the same name and street.
				stopPickup.ShipmentList.Add(pickupShipment);
				// This stop is appended after the ten delivery stops, so it sits at index 10 of
				// the stop list.
				stopList.Add(stopPickup);

				var stopPickup2 = new Stop();
				
				// The second pickup plans and records a weight of 17 and expects two colli. Unlike
				// the first pickup, it does not assign GrossWeight, so that property keeps the
				// value Shipment gives it by default.
				var pickupShipment2 = new Shipment()
				{
					RoutingTypeID = 1,
					PickupWeightPlaned = 17,
					PickupWeightActual = 17,
					NumberOfColliToPick = 2,
					ID = 63,
					Number = string.Format("ABCD{0}", 63),
					OULoadingPointAddress = addressList[5],
					OUUnloadingPointAddress = addressList[5],
					OUShipperAddress = addressList[4],
					CurrentStopID = stopPickup2.ID,
					ColloList = new BindingList<Collo>()
				};
				stopPickup2.ShipmentList.Add(pickupShipment2);
				// This second pickup stop lands at index 11.
				stopList.Add(stopPickup2);

				var stopPickup3 = new Stop();
				// The third pickup expects six colli, with planned and actual weights both 97. Its
				// shipper, addressList[4], is the same object as the second pickup's shipper, so
				// both pickups show one shared shipper address.
				var pickupShipment3 = new Shipment()
				{
					RoutingTypeID = 1,
					PickupWeightPlaned = 97,
					PickupWeightActual = 97,
					NumberOfColliToPick = 6,
					ID = 64,
					Number = string.Format("ABCD{0}", 64),
					OULoadingPointAddress = addressList[8],
					OUUnloadingPointAddress = addressList[8],
					OUShipperAddress = addressList[4],
					CurrentStopID = stopPickup3.ID,
					ColloList = new BindingList<Collo>()
				};
				stopPickup3.ShipmentList.Add(pickupShipment3);
				// This is index 12, the last stop. The three pickups together expect 3 + 2 + 6 =
				// 11 colli to be collected, and each starts with an empty collo list.
				stopList.Add(stopPickup3);

				// LoadingScanFinished is true, so the sample transport starts past the loading
				// step. The mileage values start at zero.
				DataStoreTransport.Transport = new Transport()
				{
					MileageStart = 0,
					MileageEnd = 0,
					ID = 5,
					LoadingScanFinished = true
				};
				// ToList copies the stops into a new List. Later changes to stopList would not
				// reach DataStoreTransport.StopList, but the Stop objects themselves are shared.
				DataStoreTransport.StopList = stopList.ToList();
			}
		}
	
		/// <summary>
		/// Sets up only a session with warehouse access rights and one org unit. No transport or
		/// stop data is created.
		/// </summary>
		public static void GenerateWarehouseTestData()
		{
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				// This user and client are built with the same values as in the delivery-scan
				// method, but they are new objects. A session from that method is therefore
				// replaced, not extended, and anything that held the old session object keeps the
				// old one.
				var user = new User { UserName = "testuser", Lastname = string.Empty, LanguageID = "de" };
				var client = new Client { ID = 1, Name = "cyleto" };
                // The session gets an empty AccessRightList so the Add calls below have a list to
                // fill. The other Generate methods do not assign AccessRightList. After one of
                // them runs, the property holds whatever a new Session sets by default, not the
                // rights listed here.
                Session.Current = new Session
					{
						ID = Guid.Empty.ToString(),
						LanguageID = "de",
						Client = client,
						User = user,
                        AccessRightList = new List<SessionAccessRight>()
					};

                // Every access right copies Session.Current.ID. These lines must therefore follow
                // the session assignment, and AccessRightList has to be created in the
                // initializer, otherwise Add throws.
                Session.Current.AccessRightList.Add(new SessionAccessRight() { AccessRightID = "Mobile.InfoArticle", SessionID = Session.Current.ID });
                Session.Current.AccessRightList.Add(new SessionAccessRight() { AccessRightID = "Mobile.InfoCollo", SessionID = Session.Current.ID });
                Session.Current.AccessRightList.Add(new SessionAccessRight() { AccessRightID = "Mobile.InfoWarehouseLocation", SessionID = Session.Current.ID });
                Session.Current.AccessRightList.Add(new SessionAccessRight() { AccessRightID = "Mobile.MenuInfo", SessionID = Session.Current.ID });
                Session.Current.AccessRightList.Add(new SessionAccessRight() { AccessRightID = "Mobile.WarehouseGoodsReceipt", SessionID = Session.Current.ID });
                Session.Current.AccessRightList.Add(new SessionAccessRight() { AccessRightID = "Mobile.WarehouseRelocate", SessionID = Session.Current.ID });
                Session.Current.AccessRightList.Add(new SessionAccessRight() { AccessRightID = "Mobile.WarehouseTransport", SessionID = Session.Current.ID });
                Session.Current.AccessRightList.Add(new SessionAccessRight() { AccessRightID = "Mobile.WarehouseColloRelocate", SessionID = Session.Current.ID });
                // This is the ninth and last access right. Each entry is a separate object
                // carrying the same SessionID string. Any AccessRightID not among these nine is
                // absent from this session's list.
                Session.Current.AccessRightList.Add(new SessionAccessRight() { AccessRightID = "Mobile.WarehouseArticleStockMovement", SessionID = Session.Current.ID });

                // This org unit repeats the values from the delivery-scan method but is a new
                // object. This method creates no transport, stops or task list, so
                // DataStoreTransport and DataStoreTaskmanager keep whatever an earlier call put
                // there.
                var orgUnit = new OrgUnit { ID = 1, Name = "cyleto solutions", Client = client };
				Session.Current.OrgUnitList = new List<OrgUnit>();
				Session.Current.OrgUnitList.Add(orgUnit);
				Session.Current.OrgUnitSelected = orgUnit;
			}
		}

		/// <summary>
		/// Builds a transport with two shipments whose order positions become the work items. The
		/// OrderPos IDs 1 to 5 run on across both shipments, so each position stays unique within
		/// the transport.
		/// </summary>
		public static void GenerateTransportWithShipmentsWorkflow()
		{
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				// This user sets UserName and Lastname but no LanguageID, unlike the users built
				// by the delivery-scan and warehouse methods. The session's own LanguageID is
				// still "de", so only code that reads the language from the user sees a
				// difference.
				var user = new User { UserName = "Hans", Lastname="Peter"};
				var client = new Client { ID = 1, Name = "cyleto" };
				Session.Current = new Session
				{
					ID = Guid.Empty.ToString(),
					LanguageID = "de",
					Client = client,
					User = user
				};
				// A new one-entry OrgUnitList replaces any earlier list. The org unit's Client is
				// the same object as the session's Client, and the selected org unit is the same
				// instance as the list entry.
				var orgUnit = new OrgUnit { ID = 1, Name = "BRAVIRA Weber", Client = client };
				Session.Current.OrgUnitList = new List<OrgUnit>();
				Session.Current.OrgUnitList.Add(orgUnit);
				Session.Current.OrgUnitSelected = orgUnit;
				
				// Transport ID 5 is the same ID the delivery-scan method uses, but this is a new
				// object. LoadingScanFinished and the mileage fields are not assigned here, so
				// they keep their default values.
				var transport = new Transport()
				{
					ID = 5,
				};
				// ResourcePackageInstance and ShipmentList are created before use, so screens
				// reading them find empty objects rather than null.
				transport.ResourcePackageInstance = new ResourcePackageInstance();
				transport.ShipmentList = new BindingList<Shipment>();

				// Shipment IDs here start at 1 again. They overlap with the task shipment IDs 1 to
				// 4 of the worktime method but not with the delivery-scan IDs 50 to 59 and 62 to
				// 64. The shipment number is a string unrelated to the ID.
				var shipment1 = new Shipment() { ID = 1, Number = "20090101" };
				// Only the recipient address is set on these shipments. Unloading point and
				// shipper addresses stay unassigned, unlike the delivery-scan shipments, which use
				// those two fields and no recipient address.
				shipment1.OURecipientAddress = new Address(){Name1="Fam. Müller", AddressLine1="Hansigasse 24", City = "Wien", PostalCode="1010", CountryID="AT"};
				// The list is created before the Add calls that need it. The three positions get
				// OrderPos IDs 1, 2 and 3, and each Description repeats its ArticleName, so
				// screens that show either field see the same text.
				shipment1.ShipmentOrderPosList = new List<ShipmentOrderPos>();
				shipment1.ShipmentOrderPosList.Add(new ShipmentOrderPos() 
				{
					OrderPos = new OrderPos() { ID = 1, ArticleName = "Heizung anschließen" }, 
					Description = "Heizung anschließen"
				});
				shipment1.ShipmentOrderPosList.Add(new ShipmentOrderPos() 
				{ 
					OrderPos = new OrderPos() { ID = 2, ArticleName = "Wärmepumpe installieren" }, 
					Description = "Wärmepumpe installieren"
				});
				shipment1.ShipmentOrderPosList.Add(new ShipmentOrderPos() 
				{
					OrderPos = new OrderPos() { ID = 3, ArticleName = "Dichtung tauschen" },
					Description = "Dichtung tauschen"
				});
				// shipment1 is added to the transport after its positions are filled. The list
				// holds the reference, so later changes to shipment1 would still show through
				// transport.ShipmentList.
				transport.ShipmentList.Add(shipment1);
				// The second shipment continues the OrderPos IDs with 4 and 5, so the five
				// positions of this transport carry distinct IDs.
				var shipment2 = new Shipment() { ID = 2, Number = "20090102" };
				shipment2.OURecipientAddress = new Address() { Name1 = "Herr Probe", AddressLine1 = "Probegasse 12", City = "Wien", PostalCode = "1010", CountryID = "AT" };
				shipment2.ShipmentOrderPosList = new List<ShipmentOrderPos>();
				shipment2.ShipmentOrderPosList.Add(new ShipmentOrderPos() 
				{
					OrderPos = new OrderPos() { ID = 4, ArticleName = "Wasserleitung abdichten" },
					Description = "Wasserleitung abdichten"
				});
				shipment2.ShipmentOrderPosList.Add(new ShipmentOrderPos() 
				{
					OrderPos = new OrderPos() { ID = 5, ArticleName = "Rohrbruch beheben" },
					Description = "Rohrbruch beheben"
				});
				// The transport now holds two shipments with 3 + 2 = 5 order positions in total.
				transport.ShipmentList.Add(shipment2);
				
				// Only Transport is replaced. DataStoreTransport.StopList is not assigned here, so
				// a stop list left by an earlier delivery-scan call remains next to this new
				// transport.
				DataStoreTransport.Transport = transport;
			}
		}

		/// <summary>
		/// Builds four task shipments for worktime tracking. Their delivery windows follow each
		/// other without gaps on one fixed day: 7–9, 9–13, 13–15 and 15–17.
		/// </summary>
		public static void GenerateTransportWithTaskItemsWorktimeTracking()
		{
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				// This user sets UserName and Lastname only. The language comes from the session's
				// LanguageID below, as the user has no LanguageID of its own.
				var user = new User()
				{
					UserName = "Max Muster",
					Lastname = "Muster"
				};
				var client = new Client()
				{
					ID = 1,
					Name = "cyleto"
				};

				Session.Current = new Session()
				{
					ID = Guid.Empty.ToString(),
					LanguageID = "de",
					Client = client,
					User = user
				};
				
				// As in the other Generate methods, the org unit is the single list entry and the
				// selected org unit at once. Its Client is the session's Client object.
				var orgUnit = new OrgUnit()
				{
					ID = 1,
					Name = "cyleto solutions",
					Client = client
				};


				Session.Current.OrgUnitList = new List<OrgUnit>();

				Session.Current.OrgUnitList.Add(orgUnit);
				Session.Current.OrgUnitSelected = orgUnit;
				// The device gets a fixed name so that anything showing or recording the device
				// name has a value.
				Session.Current.Device = new Device();
				Session.Current.Device.Name = "Emulator MS";

				// The four shipments get IDs 1 to 4, with numbers that are free text rather than
				// derived from the ID. Their delivery windows are fixed DateTime values, not
				// offsets from the current time as in the delivery-scan method. Nothing here moves
				// them to today.
				var shipment1 = new Shipment();
				shipment1.ID = 1;
				shipment1.Number = "012345";
				shipment1.DeliveryDateTimeFrom = new DateTime(2010, 3, 3, 7, 0, 0);
				shipment1.DeliveryDateTimeTo = new DateTime(2010, 3, 3, 9, 0, 0);

				// Each shipment gets its own Address object, set as the unloading point. Recipient
				// and shipper addresses are not set on these task shipments.
				var address = new Address();
				address.Name1 = "Herr Mayer";
				address.AddressLine1 = "Zieglergasse 5";
				address.PostalCode = "1060";
				address.City = "Wien";
				address.CountryID = "AT";
				shipment1.OUUnloadingPointAddress = address;

				// Each shipment gets four checklist positions: Allgemein, Gehsteig,
				// Eingangsbereich and Müllplatz, with article numbers 00, 10, 30 and 70. Each
				// checklist item is an ArticlePart with Quantity 0, so every item starts
				// unchecked.
				shipment1.ShipmentOrderPosList = new List<ShipmentOrderPos>();
				// Every checklist position builds its whole chain first: ShipmentOrderPos,
				// OrderPos, Order, ArticleVersion and Article. Only then are parts added. The Add
				// calls reach the part list through OrderPos.ArticleVersion.Article, and a null
				// link anywhere in that chain would throw before the part is added.
				var shipOrderPos = new ShipmentOrderPos();
				shipOrderPos.OrderPos = new OrderPos();
				// The Order carries the shipment number and a free-text note. Each of this
				// shipment's four positions has its own Order object with equal values, so
				// changing one position's Order does not change the others.
				shipOrderPos.OrderPos.Order = new Order
				{
					Number = shipment1.Number, Description = "Haustüre:00210, Zähler befindet sich im Zählerkasten(Stiegenhaus)!"
				};
				// The ArticleVersion and its Article both carry the group name. The Article's
				// Number gives the group code, and the part numbers below begin with it. The part
				// list is created inside the initializer, which the Add calls below rely on.
				shipOrderPos.OrderPos.ArticleVersion = new ArticleVersion()
				{
					Article = new Article()
					{
						ArticlePartChildList = new List<ArticlePart>(),
						Name = "Allgemein",
						Number = "00"
					},
					Name = "Allgemein"
				};
				// The part numbers follow the article number, here 01 to 05 under article 00.
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Personen begrüßt?",
					ArticleNumber = "01",
					Quantity = 0
				});		
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Putzsachen weggeräumt?",
					ArticleNumber = "02",
					Quantity = 0
				});		
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Wasser getauscht?",
					ArticleNumber = "03",
					Quantity = 0
				});
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Anw.Liste ausgefüllt?",
					ArticleNumber = "04",
					Quantity = 0
				});
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Spinnweben entfernt?",
					ArticleNumber = "05",
					Quantity = 0
				});


				// This is the second position, group 10. It is built second but added third, after
				// group 30.
				var shipOrderPos1 = new ShipmentOrderPos();
				shipOrderPos1.OrderPos = new OrderPos();
				shipOrderPos1.OrderPos.Order = new Order
				{
					Number = shipment1.Number, Description = "Haustüre:00210, Zähler befindet sich im Zählerkasten(Stiegenhaus)!"
				};
				shipOrderPos1.OrderPos.ArticleVersion = new ArticleVersion()
				{
					Article = new Article()
					{
						ArticlePartChildList = new List<ArticlePart>(),
						Name = "Gehsteig",
						Number = "10"
					},
					Name = "Gehsteig"
				};
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "mit Besen gekehrt?",
					ArticleNumber = "11",
					Quantity = 0
				});		
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Zigaretten entsorgt?",
					ArticleNumber = " ",
					Quantity = 0
				});		
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Fäkalien entfernt?",
					ArticleNumber = "12",
					Quantity = 0
				});
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Schnee entfernt?",
					ArticleNumber = "13",
					Quantity = 0
				});
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Splitt gestreut?",
					ArticleNumber = "14",
					Quantity = 0
				});

				// This is the third position, group 30. It is built third but added second, right
				// after group 00.
				var shipOrderPos2 = new ShipmentOrderPos();
				shipOrderPos2.OrderPos = new OrderPos();
				shipOrderPos2.OrderPos.Order = new Order
				{
					Number = shipment1.Number,
					Description = "Haustüre:00210, Zähler befindet sich im Zählerkasten(Stiegenhaus)!"
				};
				shipOrderPos2.OrderPos.ArticleVersion = new ArticleVersion()
				{
					Article = new Article()
					{
						ArticlePartChildList = new List<ArticlePart>(),
						Name = "Eingangsbereich",
						Number = "30"
					},
					Name = "Eingangsbereich"
				};
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "mit Besen gekehrt?",
					ArticleNumber = "31",
					Quantity = 0
				});		
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "mit Mop gewicht?",
					ArticleNumber = "32",
					Quantity = 0
				});
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Schwarzes Brett geordnet?",
					ArticleNumber = "33",
					Quantity = 0
				});
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Alte Aushänge entfernt?",
					ArticleNumber = "34",
					Quantity = 0
				});
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Aushänge angebraucht?",
					ArticleNumber = "35",
					Quantity = 0
				});
				
				// This is the fourth position, group 70. It is added last.
				var shipOrderPos3 = new ShipmentOrderPos();
				shipOrderPos3.OrderPos = new OrderPos();
				shipOrderPos3.OrderPos.Order = new Order
				{
					Number = shipment1.Number,
					Description = "Haustüre:00210, Zähler befindet sich im Zählerkasten(Stiegenhaus)!"
				};
				shipOrderPos3.OrderPos.ArticleVersion = new ArticleVersion()
				{
					Article = new Article()
					{
						ArticlePartChildList = new List<ArticlePart>(),
						Name = "Müllplatz",
						Number = "70"
					},
					Name = "Müllplatz"
				};
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Kontainer geordnet?",
					ArticleNumber = "74",
					Quantity = 0
				});		
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Spinnweben entfernt?",
					ArticleNumber = "75",
					Quantity = 0
				});
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Leuchtmittel getauscht?",
					ArticleNumber = "76",
					Quantity = 0
				});
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Sperrgut gemeldet?",
					ArticleNumber = "77",
					Quantity = 0
				});
				// Group 70's part numbers are 74 to 77 and 79, skipping 71 to 73 and 78. The
				// numbers are labels, not counters, so code must not derive a part's position from
				// its number.
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Gerüche neutralisiert?",
					ArticleNumber = "79",
					Quantity = 0
				});

				// Positions are added in the order 00, 30, 10, 70, not in the order they were
				// built, so the list order here decides what is shown first.
				shipment1.ShipmentOrderPosList.Add(shipOrderPos);
				// After these four Add calls, shipment1 holds 4 positions with 5 parts each, which
				// makes 20 checklist items. Shipments 2 to 4 repeat the same shape, giving 80
				// checklist items across the task list.
				shipment1.ShipmentOrderPosList.Add(shipOrderPos2);
				shipment1.ShipmentOrderPosList.Add(shipOrderPos1);
				shipment1.ShipmentOrderPosList.Add(shipOrderPos3);

				// The second shipment's window starts at the hour the first one ends, so the
				// windows neither overlap nor leave a gap.
				var shipment2 = new Shipment();
				shipment2.ID = 2;
				shipment2.Number = "BCE648";
				shipment2.DeliveryDateTimeFrom = new DateTime(2010, 3, 3, 9, 0, 0);
				shipment2.DeliveryDateTimeTo = new DateTime(2010, 3, 3, 13, 0, 0);

				// Each shipment gets a new Address object, so editing one unloading point leaves
				// the other shipments' addresses unchanged.
				var address2 = new Address();
				address2.Name1 = "Herr Huber";
				address2.AddressLine1 = "Altmannsdorferstraße 176";
				address2.PostalCode = "1230";
				address2.City = "Wien";
				address2.CountryID = "AT";
				shipment2.OUUnloadingPointAddress = address2;

				// A fresh position list for shipment2. Reusing shipment1's list would make both
				// shipments show and change the same positions.
				shipment2.ShipmentOrderPosList = new List<ShipmentOrderPos>();

				// The variables are reused, but each one gets a new object. Without these new
				// instances, two shipments would share one ShipmentOrderPos, and ticking an item
				// on one would show on the other.
				shipOrderPos = new ShipmentOrderPos();
				shipOrderPos.OrderPos = new OrderPos();
				shipOrderPos.OrderPos.Order = new Order
				{
					Number = shipment1.Number, Description = "Haustüre:00210, Zähler befindet sich im Zählerkasten(Stiegenhaus)!"
				};
				shipOrderPos.OrderPos.ArticleVersion = new ArticleVersion()
				{
					Article = new Article()
					{
						ArticlePartChildList = new List<ArticlePart>(),
						Name = "Allgemein",
						Number = "00"
					},
					Name = "Allgemein"
				};
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Personen begrüßt?",
					ArticleNumber = "01",
					Quantity = 0
				});		
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Putzsachen weggeräumt?",
					ArticleNumber = "02",
					Quantity = 0
				});		
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Wasser getauscht?",
					ArticleNumber = "03",
					Quantity = 0
				});
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Anw.Liste ausgefüllt?",
					ArticleNumber = "04",
					Quantity = 0
				});
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Spinnweben entfernt?",
					ArticleNumber = "05",
					Quantity = 0
				});


				// From here on, the block for shipment2 matches shipment1's block field for field.
				// A change to a checklist text or part number has to be made in each of the four
				// copies to keep the shipments equal.
				shipOrderPos1 = new ShipmentOrderPos();
				shipOrderPos1.OrderPos = new OrderPos();
				shipOrderPos1.OrderPos.Order = new Order
				{
					Number = shipment1.Number, Description = "Haustüre:00210, Zähler befindet sich im Zählerkasten(Stiegenhaus)!"
				};
				shipOrderPos1.OrderPos.ArticleVersion = new ArticleVersion()
				{
					Article = new Article()
					{
						ArticlePartChildList = new List<ArticlePart>(),
						Name = "Gehsteig",
						Number = "10"
					},
					Name = "Gehsteig"
				};
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "mit Besen gekehrt?",
					ArticleNumber = "11",
					Quantity = 0
				});		
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Zigaretten entsorgt?",
					ArticleNumber = " ",
					Quantity = 0
				});		
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Fäkalien entfernt?",
					ArticleNumber = "12",
					Quantity = 0
				});
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Schnee entfernt?",
					ArticleNumber = "13",
					Quantity = 0
				});
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Splitt gestreut?",
					ArticleNumber = "14",
					Quantity = 0
				});

				shipOrderPos2 = new ShipmentOrderPos();
				shipOrderPos2.OrderPos = new OrderPos();
				shipOrderPos2.OrderPos.Order = new Order
				{
					Number = shipment1.Number,
					Description = "Haustüre:00210, Zähler befindet sich im Zählerkasten(Stiegenhaus)!"
				};
				shipOrderPos2.OrderPos.ArticleVersion = new ArticleVersion()
				{
					Article = new Article()
					{
						ArticlePartChildList = new List<ArticlePart>(),
						Name = "Eingangsbereich",
						Number = "30"
					},
					Name = "Eingangsbereich"
				};
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "mit Besen gekehrt?",
					ArticleNumber = "31",
					Quantity = 0
				});		
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "mit Mop gewicht?",
					ArticleNumber = "32",
					Quantity = 0
				});
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Schwarzes Brett geordnet?",
					ArticleNumber = "33",
					Quantity = 0
				});
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Alte Aushänge entfernt?",
					ArticleNumber = "34",
					Quantity = 0
				});
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Aushänge angebraucht?",
					ArticleNumber = "35",
					Quantity = 0
				});
				
				shipOrderPos3 = new ShipmentOrderPos();
				shipOrderPos3.OrderPos = new OrderPos();
				shipOrderPos3.OrderPos.Order = new Order
				{
					Number = shipment1.Number,
					Description = "Haustüre:00210, Zähler befindet sich im Zählerkasten(Stiegenhaus)!"
				};
				shipOrderPos3.OrderPos.ArticleVersion = new ArticleVersion()
				{
					Article = new Article()
					{
						ArticlePartChildList = new List<ArticlePart>(),
						Name = "Müllplatz",
						Number = "70"
					},
					Name = "Müllplatz"
				};
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Kontainer geordnet?",
					ArticleNumber = "74",
					Quantity = 0
				});		
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Spinnweben entfernt?",
					ArticleNumber = "75",
					Quantity = 0
				});
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Leuchtmittel getauscht?",
					ArticleNumber = "76",
					Quantity = 0
				});
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Sperrgut gemeldet?",
					ArticleNumber = "77",
					Quantity = 0
				});
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Gerüche neutralisiert?",
					ArticleNumber = "79",
					Quantity = 0
				});

				// This is the same add order as for shipment1: 00, 30, 10, 70. A different order
				// here would change what this shipment shows first.
				shipment2.ShipmentOrderPosList.Add(shipOrderPos);
				shipment2.ShipmentOrderPosList.Add(shipOrderPos2);
				shipment2.ShipmentOrderPosList.Add(shipOrderPos1);
				shipment2.ShipmentOrderPosList.Add(shipOrderPos3);

				// The third window starts when the second ends.
				var shipment3 = new Shipment();
				shipment3.ID = 3;
				shipment3.Number = "684U7";
				shipment3.DeliveryDateTimeFrom = new DateTime(2010, 3, 3, 13, 0, 0);
				shipment3.DeliveryDateTimeTo = new DateTime(2010, 3, 3, 15, 0, 0);

				var address3 = new Address();
				address3.Name1 = "Frau Muster";
				address3.AddressLine1 = "Teststraße 15/2";
				address3.PostalCode = "1220";
				address3.City = "Wien";
				address3.CountryID = "AT";
				shipment3.OUUnloadingPointAddress = address3;

				// The positions for shipment3 are rebuilt from scratch in the same way, so none of
				// its objects are shared with shipment1 or shipment2.
				shipment3.ShipmentOrderPosList = new List<ShipmentOrderPos>();

				shipOrderPos = new ShipmentOrderPos();
				shipOrderPos.OrderPos = new OrderPos();
				shipOrderPos.OrderPos.Order = new Order
				{
					Number = shipment1.Number, Description = "Haustüre:00210, Zähler befindet sich im Zählerkasten(Stiegenhaus)!"
				};
				shipOrderPos.OrderPos.ArticleVersion = new ArticleVersion()
				{
					Article = new Article()
					{
						ArticlePartChildList = new List<ArticlePart>(),
						Name = "Allgemein",
						Number = "00"
					},
					Name = "Allgemein"
				};
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Personen begrüßt?",
					ArticleNumber = "01",
					Quantity = 0
				});		
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Putzsachen weggeräumt?",
					ArticleNumber = "02",
					Quantity = 0
				});		
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Wasser getauscht?",
					ArticleNumber = "03",
					Quantity = 0
				});
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Anw.Liste ausgefüllt?",
					ArticleNumber = "04",
					Quantity = 0
				});
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Spinnweben entfernt?",
					ArticleNumber = "05",
					Quantity = 0
				});


				shipOrderPos1 = new ShipmentOrderPos();
				shipOrderPos1.OrderPos = new OrderPos();
				shipOrderPos1.OrderPos.Order = new Order
				{
					Number = shipment1.Number, Description = "Haustüre:00210, Zähler befindet sich im Zählerkasten(Stiegenhaus)!"
				};
				shipOrderPos1.OrderPos.ArticleVersion = new ArticleVersion()
				{
					Article = new Article()
					{
						ArticlePartChildList = new List<ArticlePart>(),
						Name = "Gehsteig",
						Number = "10"
					},
					Name = "Gehsteig"
				};
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "mit Besen gekehrt?",
					ArticleNumber = "11",
					Quantity = 0
				});		
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Zigaretten entsorgt?",
					ArticleNumber = " ",
					Quantity = 0
				});		
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Fäkalien entfernt?",
					ArticleNumber = "12",
					Quantity = 0
				});
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Schnee entfernt?",
					ArticleNumber = "13",
					Quantity = 0
				});
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Splitt gestreut?",
					ArticleNumber = "14",
					Quantity = 0
				});

				shipOrderPos2 = new ShipmentOrderPos();
				shipOrderPos2.OrderPos = new OrderPos();
				shipOrderPos2.OrderPos.Order = new Order
				{
					Number = shipment1.Number,
					Description = "Haustüre:00210, Zähler befindet sich im Zählerkasten(Stiegenhaus)!"
				};
				shipOrderPos2.OrderPos.ArticleVersion = new ArticleVersion()
				{
					Article = new Article()
					{
						ArticlePartChildList = new List<ArticlePart>(),
						Name = "Eingangsbereich",
						Number = "30"
					},
					Name = "Eingangsbereich"
				};
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "mit Besen gekehrt?",
					ArticleNumber = "31",
					Quantity = 0
				});		
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "mit Mop gewicht?",
					ArticleNumber = "32",
					Quantity = 0
				});
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Schwarzes Brett geordnet?",
					ArticleNumber = "33",
					Quantity = 0
				});
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Alte Aushänge entfernt?",
					ArticleNumber = "34",
					Quantity = 0
				});
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Aushänge angebraucht?",
					ArticleNumber = "35",
					Quantity = 0
				});
				
				shipOrderPos3 = new ShipmentOrderPos();
				shipOrderPos3.OrderPos = new OrderPos();
				shipOrderPos3.OrderPos.Order = new Order
				{
					Number = shipment1.Number,
					Description = "Haustüre:00210, Zähler befindet sich im Zählerkasten(Stiegenhaus)!"
				};
				shipOrderPos3.OrderPos.ArticleVersion = new ArticleVersion()
				{
					Article = new Article()
					{
						ArticlePartChildList = new List<ArticlePart>(),
						Name = "Müllplatz",
						Number = "70"
					},
					Name = "Müllplatz"
				};
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Kontainer geordnet?",
					ArticleNumber = "74",
					Quantity = 0
				});		
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Spinnweben entfernt?",
					ArticleNumber = "75",
					Quantity = 0
				});
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Leuchtmittel getauscht?",
					ArticleNumber = "76",
					Quantity = 0
				});
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Sperrgut gemeldet?",
					ArticleNumber = "77",
					Quantity = 0
				});
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Gerüche neutralisiert?",
					ArticleNumber = "79",
					Quantity = 0
				});

				// shipment3 now holds its own four positions, added in the order 00, 30, 10, 70.
				shipment3.ShipmentOrderPosList.Add(shipOrderPos);
				shipment3.ShipmentOrderPosList.Add(shipOrderPos2);
				shipment3.ShipmentOrderPosList.Add(shipOrderPos1);
				shipment3.ShipmentOrderPosList.Add(shipOrderPos3);

				// This is the last window. Together, the four windows cover a continuous span of
				// ten hours, from 7 to 17.
				var shipment4 = new Shipment();
				shipment4.ID = 4;
				shipment4.Number = "978567";
				shipment4.DeliveryDateTimeFrom = new DateTime(2010, 3, 3, 15, 0, 0);
				shipment4.DeliveryDateTimeTo = new DateTime(2010, 3, 3, 17, 0, 0);

				var address4 = new Address();
				address4.Name1 = "Herr Beispiel";
				address4.AddressLine1 = "Musterring 1";
				address4.PostalCode = "1010";
				address4.City = "Wien";
				address4.CountryID = "AT";
				shipment4.OUUnloadingPointAddress = address4;

				// A new list, so shipment4's positions stay separate from those of the three
				// earlier shipments.
				shipment4.ShipmentOrderPosList = new List<ShipmentOrderPos>();

				shipOrderPos = new ShipmentOrderPos();
				shipOrderPos.OrderPos = new OrderPos();
				shipOrderPos.OrderPos.Order = new Order
				{
					Number = shipment1.Number, Description = "Haustüre:00210, Zähler befindet sich im Zählerkasten(Stiegenhaus)!"
				};
				shipOrderPos.OrderPos.ArticleVersion = new ArticleVersion()
				{
					Article = new Article()
					{
						ArticlePartChildList = new List<ArticlePart>(),
						Name = "Allgemein",
						Number = "00"
					},
					Name = "Allgemein"
				};
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Personen begrüßt?",
					ArticleNumber = "01",
					Quantity = 0
				});		
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Putzsachen weggeräumt?",
					ArticleNumber = "02",
					Quantity = 0
				});		
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Wasser getauscht?",
					ArticleNumber = "03",
					Quantity = 0
				});
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Anw.Liste ausgefüllt?",
					ArticleNumber = "04",
					Quantity = 0
				});
				shipOrderPos.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Spinnweben entfernt?",
					ArticleNumber = "05",
					Quantity = 0
				});


				shipOrderPos1 = new ShipmentOrderPos();
				shipOrderPos1.OrderPos = new OrderPos();
				shipOrderPos1.OrderPos.Order = new Order
				{
					Number = shipment1.Number, Description = "Haustüre:00210, Zähler befindet sich im Zählerkasten(Stiegenhaus)!"
				};
				shipOrderPos1.OrderPos.ArticleVersion = new ArticleVersion()
				{
					Article = new Article()
					{
						ArticlePartChildList = new List<ArticlePart>(),
						Name = "Gehsteig",
						Number = "10"
					},
					Name = "Gehsteig"
				};
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "mit Besen gekehrt?",
					ArticleNumber = "11",
					Quantity = 0
				});		
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Zigaretten entsorgt?",
					ArticleNumber = " ",
					Quantity = 0
				});		
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Fäkalien entfernt?",
					ArticleNumber = "12",
					Quantity = 0
				});
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Schnee entfernt?",
					ArticleNumber = "13",
					Quantity = 0
				});
				shipOrderPos1.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Splitt gestreut?",
					ArticleNumber = "14",
					Quantity = 0
				});

				shipOrderPos2 = new ShipmentOrderPos();
				shipOrderPos2.OrderPos = new OrderPos();
				shipOrderPos2.OrderPos.Order = new Order
				{
					Number = shipment1.Number,
					Description = "Haustüre:00210, Zähler befindet sich im Zählerkasten(Stiegenhaus)!"
				};
				shipOrderPos2.OrderPos.ArticleVersion = new ArticleVersion()
				{
					Article = new Article()
					{
						ArticlePartChildList = new List<ArticlePart>(),
						Name = "Eingangsbereich",
						Number = "30"
					},
					Name = "Eingangsbereich"
				};
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "mit Besen gekehrt?",
					ArticleNumber = "31",
					Quantity = 0
				});		
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "mit Mop gewicht?",
					ArticleNumber = "32",
					Quantity = 0
				});
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Schwarzes Brett geordnet?",
					ArticleNumber = "33",
					Quantity = 0
				});
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Alte Aushänge entfernt?",
					ArticleNumber = "34",
					Quantity = 0
				});
				shipOrderPos2.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Aushänge angebraucht?",
					ArticleNumber = "35",
					Quantity = 0
				});
				
				shipOrderPos3 = new ShipmentOrderPos();
				shipOrderPos3.OrderPos = new OrderPos();
				shipOrderPos3.OrderPos.Order = new Order
				{
					Number = shipment1.Number,
					Description = "Haustüre:00210, Zähler befindet sich im Zählerkasten(Stiegenhaus)!"
				};
				shipOrderPos3.OrderPos.ArticleVersion = new ArticleVersion()
				{
					Article = new Article()
					{
						ArticlePartChildList = new List<ArticlePart>(),
						Name = "Müllplatz",
						Number = "70"
					},
					Name = "Müllplatz"
				};
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Kontainer geordnet?",
					ArticleNumber = "74",
					Quantity = 0
				});		
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Spinnweben entfernt?",
					ArticleNumber = "75",
					Quantity = 0
				});
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Leuchtmittel getauscht?",
					ArticleNumber = "76",
					Quantity = 0
				});
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Sperrgut gemeldet?",
					ArticleNumber = "77",
					Quantity = 0
				});
				shipOrderPos3.OrderPos.ArticleVersion.Article.ArticlePartChildList.Add(new ArticlePart()
				{
					ArticleName = "Gerüche neutralisiert?",
					ArticleNumber = "79",
					Quantity = 0
				});

				// shipment4 gets its positions in the same order as the others, which completes
				// the four task shipments.
				shipment4.ShipmentOrderPosList.Add(shipOrderPos);
				shipment4.ShipmentOrderPosList.Add(shipOrderPos2);
				shipment4.ShipmentOrderPosList.Add(shipOrderPos1);
				shipment4.ShipmentOrderPosList.Add(shipOrderPos3);

				// TaskList is typed as ITaskItem, so each Shipment added here has to implement
				// that interface. The transport is left empty.
				DataStoreTaskmanager.Transport = new Transport();
				// A new task list replaces any earlier one. The order of the Add calls sets the
				// task order, which here runs from the earliest delivery window to the latest.
				// DataStoreTransport is not touched by this method.
				DataStoreTaskmanager.TaskList = new List<ITaskItem>();
				DataStoreTaskmanager.TaskList.Add(shipment1);
				DataStoreTaskmanager.TaskList.Add(shipment2);
				DataStoreTaskmanager.TaskList.Add(shipment3);
				DataStoreTaskmanager.TaskList.Add(shipment4);
			}
		}

		/// <summary>
		/// Holds one client setting. The value is stored as the string "true", not as a bool, so
		/// readers must parse it.
		/// </summary>
		public static void InitializeClientConfigList()
		{
			if(Core.Base.ConfigurationBase.IsTestMode)
			{
				// The new list drops any settings put there before, and it holds one entry. A
				// lookup for any other setting name finds nothing in this list.
				DataCacheManager.Current.ClientConfigNameValueList = new List<ClientConfigNameValue>();
                DataCacheManager.Current.ClientConfigNameValueList.Add(new ClientConfigNameValue() { Name="MobileWarehousingRelocateArticleNew", Value="true"});
            }
		}

		public static void InitializeNumberTypeData()
		{
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				// Leaves the number type list empty but not null, so lookups find nothing instead
				// of throwing.
				DataCacheManager.Current.NumberTypeList = new List<NumberType>();
			}
		}

		/// <summary>
		/// Worked sizes: range 1 spans 300059 - 30011 + 1 = 270049 numbers, and range 2 spans
		/// 300008 - 200009 + 1 = 100000. Ranges 1 and 2 share the numbers 200009 to 300008. A bare
		/// number in that span does not tell which range it belongs to, but the prefix does.
		/// </summary>
		public static void InitializeNumberRangeData()
		{
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				// Range 3 ends at 9999999998, which is beyond the int range, so StartNr and EndNr
				// must be 64-bit for this to compile. Range 1 runs from 30011 to 300059, and range
				// 2 from 200009 to 300008.
				DataCacheManager.Current.NumberRangeList = new List<NumberRange>()
				{
					new NumberRange{ID=1, Prefix="111", StartNr=30011, EndNr=300059},
					new NumberRange{ID=2, Prefix="333", StartNr=200009, EndNr=300008},
					new NumberRange{ID=3, Prefix="0039008313", StartNr=9, EndNr=9999999998}
				};
			}
		}

		public static void InitializePackageTypeDate()
		{
			// Four package types. Their order in the list (BOX, EUR, GIB, RAH) is also
			// alphabetical by ID, so a sort by ID does not change it.
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				// Package type IDs are three-letter string codes, not numbers.
				DataCacheManager.Current.PackageTypeList = new List<PackageType>()
				{
					new PackageType{ID = "BOX", Name="Mehrweg-Box"},
					new PackageType{ID = "EUR", Name="Europalette"},
					new PackageType{ID = "GIB", Name="Gitterbox"},
					new PackageType{ID = "RAH", Name="Aufsetz-Rahmen"},
				};
			}
		}

		public static void InitializePrinterData()
		{
			// Two printers. IsMobile is assigned only on ID 1, so printer 0 keeps the default
			// value of that property.
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				// Printer IDs start at 0. Only the second printer is marked as mobile.
				DataCacheManager.Current.PrinterList = new List<Printer>()
				{   
					new Printer{ID = 0, Name="HP-845"}, 
					new Printer{ID = 1, Name="QL420", IsMobile=true}
				};
			}
		}

		public static void InitializeResourcePackageTemplateData()
		{
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				// Template items refer to resource types only by ID (1 and 3), which must exist in
				// InitializeResourceTypeData. Template 1 lists two resource types and template 2
				// lists one.
				DataCacheManager.Current.ResourcePackageTemplateList = new BindingList<ResourcePackageTemplate>();
				var item1 = new ResourcePackageTemplate { ID = 1, Name="1 Fahrzeug, 2 Monteure"};
				// The template is added to the list before its item list is created. Binding code
				// that reads the list at that moment would see a template without items.
				DataCacheManager.Current.ResourcePackageTemplateList.Add(item1);
				// The item list is a BindingList, so anything bound to it is notified of the two
				// Add calls that follow, even though the template is already in the cache list.
				item1.ResourcePackageTemplateItemList = new BindingList<ResourcePackageTemplateItem>();
				item1.ResourcePackageTemplateItemList.Add(new ResourcePackageTemplateItem { ResourceTypeID = 1 });
				item1.ResourcePackageTemplateItemList.Add(new ResourcePackageTemplateItem { ResourceTypeID = 3 });
				// Template 2 is built the same way: it is added to the cache list first and then
				// given its single item, which refers to resource type 1.
				var item2 = new ResourcePackageTemplate {ID = 2, Name="2 Mitarbeiter" };
				DataCacheManager.Current.ResourcePackageTemplateList.Add(item2);
				item2.ResourcePackageTemplateItemList = new BindingList<ResourcePackageTemplateItem>();
				item2.ResourcePackageTemplateItemList.Add(new ResourcePackageTemplateItem { ResourceTypeID = 1 });
			}
		}

		public static void InitializeResourceTypeData()
		{
			// Three types with IDs 1 to 3. The templates refer only to IDs 1 and 3, so type 2 is
			// defined but no template here uses it.
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				// Entity names the kind of object each resource type stands for. Only the first
				// type allows its instance to change.
				DataCacheManager.Current.ResourceTypeList = new BindingList<ResourceType>();
				// Entity holds a type name as text. The three values match class names used
				// elsewhere in this file (User, Device and TransportUnit), not instances.
				DataCacheManager.Current.ResourceTypeList.Add(new ResourceType { ID = 1, Name = "Fahrer", Entity="User", IsInstanceChangeable = true });
				DataCacheManager.Current.ResourceTypeList.Add(new ResourceType { ID = 2, Name = "Gerät", Entity="Device", IsInstanceChangeable = false });
				DataCacheManager.Current.ResourceTypeList.Add(new ResourceType { ID = 3, Name="LKW", Entity="TransportUnit", IsInstanceChangeable = false });				
			}
		}

		public static void InitializeUserData()
		{
			// Four users with short user names. None of them is a user built by the Generate
			// methods, whose users get no ID at all, so the session user is not found in this list
			// by ID.
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				// IDs come from Guid.NewGuid, so they differ on every call. Code must not keep a
				// user ID across calls.
				DataCacheManager.Current.UserList = new List<User>()
				{
					new User { ID = Guid.NewGuid().ToString(), UserName = "ms", Lastname = "Mayer", Firstname = "Hermann" },
					new User { ID = Guid.NewGuid().ToString(), UserName = "gs", Lastname = "Huber", Firstname = "Reinhold" },
					new User { ID = Guid.NewGuid().ToString(), UserName = "mf", Lastname = "Mueller", Firstname = "Franz" },
					new User { ID = Guid.NewGuid().ToString(), UserName = "aj", Lastname = "Alphert", Firstname = "Johann" }									
				};
			}
		}
		
		/// <summary>
		/// Builds the collo status catalogue. IDs repeat in this list (LORRILIA and DMG appear twice),
		/// so a lookup that takes the first match finds the earlier entry.
		/// </summary>
		public static void InitializeStatusColloData()
		{
			// The collo catalogue ends with twenty entries. Some are built as local variables
			// first so that their TypeList and SubStatusList can be filled before the Add; the
			// rest are built inside the Add call. The list is new, so entries from an earlier call
			// are dropped.
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				DataCacheManager.Current.StatusListCollo = new List<Status>();
				// This first LORRILIA entry allows setting and has type entries for both shipment
				// and collo. The second LORRILIA further down does not allow setting and lists
				// only collo, so the answer a caller gets depends on which of the two its search
				// returns.
				var loadingScanStatus = new Status
				{
					ID = "LORRILIA",
					Name = "LoadingScan",
					IsCurrentStatus = false,
					AllowSet = true,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Collo"
				};
				loadingScanStatus.TypeList = new List<StatusType>();
				loadingScanStatus.SubStatusList = new List<SubStatus>();
				loadingScanStatus.TypeList.Add(new StatusType { IsCurrentStatus = false, StatusID = "LORRILIA", Type = "Shipment" });
				loadingScanStatus.TypeList.Add(new StatusType { IsCurrentStatus = false, StatusID = "LORRILIA", Type = "Collo" });
				// INF has one collo sub-status with ID 1. The DMG entry below also uses sub-status
				// ID 1, so sub-status IDs repeat across statuses and identify a sub-status only
				// together with its status.
				var informationStatus = new Status
				{
					ID = "INF",
					Name = "Information",
					IsCurrentStatus = false,
					AllowSet = true,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Collo"
				};
				informationStatus.TypeList = new List<StatusType>();
				informationStatus.SubStatusList = new List<SubStatus>() { new SubStatus() { ID = 1, Name = "Info", Type="Collo" } };
				informationStatus.TypeList.Add(new StatusType { IsCurrentStatus = false, StatusID = "INF", Type = "Shipment" });
				informationStatus.TypeList.Add(new StatusType { IsCurrentStatus = false, StatusID = "INF", Type = "Collo" });
				// INF is added before LORRILIA even though LORRILIA was built first. The list order is what
				// consumers see.
				DataCacheManager.Current.StatusListCollo.Add(informationStatus);
				DataCacheManager.Current.StatusListCollo.Add(loadingScanStatus);
				// The damage statuses leave AllowSet, AllowDelete, DescriptionRequired and Type
				// unset, so those keep their default values. Their type entries cover both
				// shipment and collo.
				DataCacheManager.Current.StatusListCollo.Add(new Status
				{
					ID = "WET",
					Name = "Goods wet",
					IsCurrentStatus = false,
					TypeList=new List<StatusType>()
					{
						new StatusType { IsCurrentStatus = false, StatusID = "WET", Type = "Shipment" },
						new StatusType { IsCurrentStatus = false, StatusID = "WET", Type = "Collo" }
					}
				});
				DataCacheManager.Current.StatusListCollo.Add(new Status
				{
					ID = "EDD",
					Name = "Edges damaged",
					IsCurrentStatus = false,
					TypeList = new List<StatusType>()
					{
						new StatusType { IsCurrentStatus = false, StatusID = "EDD", Type = "Shipment" },
						new StatusType { IsCurrentStatus = false, StatusID = "EDD", Type = "Collo" }
					}
				});
				DataCacheManager.Current.StatusListCollo.Add(new Status
				{
					ID = "GOS",
					Name = "Goods scratched",
					IsCurrentStatus = false,
					TypeList = new List<StatusType>()
					{
						new StatusType { IsCurrentStatus = false, StatusID = "GOS", Type = "Shipment" },
						new StatusType { IsCurrentStatus = false, StatusID = "GOS", Type = "Collo" }
					}
				});
				DataCacheManager.Current.StatusListCollo.Add(new Status
				{
					ID = "PAB",
					Name = "Parts broken",
					IsCurrentStatus = false,
					TypeList = new List<StatusType>()
					{
						new StatusType { IsCurrentStatus = false, StatusID = "PAB", Type = "Shipment" },
						new StatusType { IsCurrentStatus = false, StatusID = "PAB", Type = "Collo" }
					}
				});
				// DMG carries two sub-statuses, IDs 1 and 2, both of collo type.
				DataCacheManager.Current.StatusListCollo.Add(new Status
				{
					ID = "DMG",
					Name = "Damaged",
					IsCurrentStatus = false,
					TypeList = new List<StatusType>()
					{
						new StatusType { IsCurrentStatus = false, StatusID = "DMG", Type = "Shipment" },
						new StatusType { IsCurrentStatus = false, StatusID = "DMG", Type = "Collo" }
					},
					SubStatusList = new List<SubStatus>() { new SubStatus() { ID = 1, Name = "Beschädigt", Type = "Collo" },
																										new SubStatus() { ID = 2, Name = "Eingedrückt", Type = "Collo" }}
				});
				// MAN, DVD, PUC, MIS and USC set IsCurrentStatus to true. The other entries here
				// are marked as not current.
				DataCacheManager.Current.StatusListCollo.Add(new Status
				{
					ID = "MAN",
					Name = "Created manualy",
					IsCurrentStatus = true,
					AllowSet = false,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Collo",
					TypeList = new List<StatusType>() { new StatusType() { IsCurrentStatus = true, StatusID = "MAN", Type="Collo" } }
				});
				// SPN, like the entries that follow it, allows neither setting nor deleting and
				// needs no description. All of these set Type to "Collo".
				DataCacheManager.Current.StatusListCollo.Add(new Status
				{
					ID = "SPN",
					Name = "Supernumerous",
					IsCurrentStatus = false,
					AllowSet = false,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Collo",
					TypeList = new List<StatusType>() { new StatusType() { IsCurrentStatus = false, StatusID = "SPN", Type = "Collo" } }
				});
				DataCacheManager.Current.StatusListCollo.Add(new Status
				{
					ID = "DVD",
					Name = "Delivered",
					IsCurrentStatus = true,
					AllowSet = false,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Collo",
					TypeList = new List<StatusType>() { new StatusType() { IsCurrentStatus = true, StatusID = "DVD", Type = "Collo" } }
				});
				DataCacheManager.Current.StatusListCollo.Add(new Status
				{
					ID = "PUC",
					Name = "Pickup Completed",
					IsCurrentStatus = true,
					AllowSet = false,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Collo",
					TypeList = new List<StatusType>() { new StatusType() { IsCurrentStatus = true, StatusID = "PUC", Type = "Collo" } }
				});
				DataCacheManager.Current.StatusListCollo.Add(new Status
				{
					ID = "SCN",
					Name = "Scan",
					IsCurrentStatus = false,
					AllowSet = false,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Collo",
					TypeList = new List<StatusType>() { new StatusType() { IsCurrentStatus = true, StatusID = "SCN", Type = "Collo" } }
				});
				DataCacheManager.Current.StatusListCollo.Add(new Status
				{
					ID = "MIS",
					Name = "Missing",
					IsCurrentStatus = true,
					AllowSet = false,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Collo",
					TypeList = new List<StatusType>() { new StatusType() { IsCurrentStatus = true, StatusID = "MIS", Type = "Collo" } }
				});
				// This is the second LORRILIA entry; the comment on the first one shows how the
				// two differ.
				DataCacheManager.Current.StatusListCollo.Add(new Status
				{
					ID = "LORRILIA",
					Name = "Loading Scan",
					IsCurrentStatus = false,
					AllowSet = false,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Collo",
					TypeList = new List<StatusType>() { new StatusType() { IsCurrentStatus = false, StatusID = "LORRILIA", Type = "Collo" } }
				});
				DataCacheManager.Current.StatusListCollo.Add(new Status
				{
					ID = "USC",
					Name = "Unloading Scan",
					IsCurrentStatus = true,
					AllowSet = false,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Collo",
					TypeList = new List<StatusType>() { new StatusType() { IsCurrentStatus = true, StatusID = "USC", Type = "Collo" } }
				});
				// The second DMG entry has no sub-statuses and has AllowSet false. The first DMG
				// entry above carries sub-statuses 1 and 2 and does not assign AllowSet.
				DataCacheManager.Current.StatusListCollo.Add(new Status
				{
					ID = "DMG",
					Name = "Damaged",
					IsCurrentStatus = false,
					AllowSet = false,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Collo",
					TypeList = new List<StatusType>() { new StatusType() { IsCurrentStatus = false, StatusID = "DMG", Type = "Collo" } }
				});
				DataCacheManager.Current.StatusListCollo.Add(new Status
				{
					ID = "LSM",
					Name = "Loadingscan Missing",
					IsCurrentStatus = false,
					AllowSet = false,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Collo",
					TypeList = new List<StatusType>() { new StatusType() { IsCurrentStatus = false, StatusID = "LSM", Type = "Collo" } }
				});
				DataCacheManager.Current.StatusListCollo.Add(new Status
				{
					ID = "ATM",
					Name = "Attached to master",
					IsCurrentStatus = false,
					AllowSet = false,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Collo",
					// we do not have a collo that would have the master mode... 
					TypeList = new List<StatusType>() { new StatusType() { IsCurrentStatus = true, StatusID = "MAN", Type = "Collo" } }
				});
				DataCacheManager.Current.StatusListCollo.Add(new Status
				{
					ID = "LOG",
					Name = "Logging",
					IsCurrentStatus = false,
					AllowSet = false,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Collo",
					TypeList = new List<StatusType>() { new StatusType() { IsCurrentStatus = true, StatusID = "MAN", Type = "Collo" } }
				});
				// The offline scan status has two sub-statuses, IDs 25 and 26, each with its own
				// ThirdPartyID.
				var offlineScanStatus = new Status
				{
					ID = "OSC",
					Name = "Offline Scan",
					IsCurrentStatus = false,
					AllowSet = false,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Collo"
				};
				// OSC is added last, after its type and sub-status lists are complete, so it is
				// the twentieth entry. Its sub-statuses set no Type, while the sub-statuses of INF
				// and the first DMG set Type to "Collo".
				offlineScanStatus.TypeList = new List<StatusType>();
				offlineScanStatus.TypeList.Add(new StatusType { IsCurrentStatus = false, StatusID = "OSC", Type = "Collo" });
				offlineScanStatus.SubStatusList = new List<SubStatus>();
				// Sub-status IDs 25 and 26 do not clash with the collo sub-status IDs 1 and 2 used
				// by INF and DMG.
				offlineScanStatus.SubStatusList.Add(new SubStatus { ID = 25, ThirdPartyID = "OSCOK", Name = "Gültig", DescriptionRequirement = false });
				offlineScanStatus.SubStatusList.Add(new SubStatus { ID = 26, ThirdPartyID = "OSCG", Name = "Ungültig", DescriptionRequirement = false });
				DataCacheManager.Current.StatusListCollo.Add(offlineScanStatus);
			}
		}

		/// <summary>
		/// Builds the shipment status catalogue. The statuses that set IsCurrentStatus to true are
		/// MAN, PUC, PRD, POS, DVD, DRD and ARR. The others, such as MIS, GOT, NGS and INF, are
		/// marked as not current.
		/// </summary>
		public static void InitializeStatusShipmentData()
		{
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				// The shipment catalogue is built in three steps. Statuses are first built as
				// local variables, then added in a chosen order, and finally five damage statuses
				// are appended inline. The result has eighteen entries, and each ID appears once.
				DataCacheManager.Current.StatusListShipment = new List<Status>();
				var manualStatus = new Status
				{
					ID = "MAN",
					Name = "Created manual",
					IsCurrentStatus = true,
					AllowSet = false,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Shipment"
				};
				manualStatus.TypeList = new List<StatusType>();
				manualStatus.SubStatusList = new List<SubStatus>();
				// MAN here has a type entry only for Shipment. The MAN entry in the collo list has
				// one only for Collo.
				manualStatus.TypeList.Add(new StatusType { IsCurrentStatus = true, StatusID = "MAN", Type = "Shipment" });

				// MIS is the only status here that allows delete. Its sub-statuses use IDs 19072
				// to 19076 with ThirdPartyIDs 401 to 405.
				var missingStatus = new Status
				{
					ID = "MIS",
					Name = "Missing",
					IsCurrentStatus = false,
					AllowSet = true,
					AllowDelete = true,
					DescriptionRequired = false,
					Type = "Shipment"
				};
				missingStatus.TypeList = new List<StatusType>();
				missingStatus.SubStatusList = new List<SubStatus>();
				missingStatus.TypeList.Add(new StatusType { IsCurrentStatus = false, StatusID = "MIS", Type = "Shipment" });
				// Match codes repeat across statuses. "H" and "G" appear both here and under DRD,
				// with the same sub-status names, so a lookup by match code alone can return a
				// sub-status of either MIS or DRD.
				missingStatus.SubStatusList.Add(new SubStatus { ID = 19072, ThirdPartyID = "401", Name = "Sendung fehlt", MatchCode = "H", DescriptionRequirement = false });
				missingStatus.SubStatusList.Add(new SubStatus { ID = 19073, ThirdPartyID = "402", Name = "Platzmangel/zu schwer", MatchCode = "SOS", DescriptionRequirement = false });
				missingStatus.SubStatusList.Add(new SubStatus { ID = 19074, ThirdPartyID = "403", Name = "Empfänger nicht angetroffen", MatchCode = "RNE", DescriptionRequirement = false });
				missingStatus.SubStatusList.Add(new SubStatus { ID = 19075, ThirdPartyID = "404", Name = "Annahme verweigert", MatchCode = "LAD", DescriptionRequirement = false });
				missingStatus.SubStatusList.Add(new SubStatus { ID = 19076, ThirdPartyID = "405", Name = "sonstiger Grund", MatchCode = "G", DescriptionRequirement = false });

				var supernumerousStatus = new Status
				{
					ID = "SPN",
					Name = "Supernumerous",
					IsCurrentStatus = false,
					AllowSet = false,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Shipment"
				};
				supernumerousStatus.TypeList = new List<StatusType>();
				supernumerousStatus.SubStatusList = new List<SubStatus>();
				supernumerousStatus.TypeList.Add(new StatusType { IsCurrentStatus = false, StatusID = "SPN", Type = "Shipment" });

				var pickupCompletedStatus = new Status
				{
					ID = "PUC",
					Name = "Pickup completed",
					IsCurrentStatus = true,
					AllowSet = true,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Shipment"
				};
				pickupCompletedStatus.TypeList = new List<StatusType>();
				pickupCompletedStatus.TypeList.Add(new StatusType { IsCurrentStatus = true, StatusID = "PUC", Type = "Shipment" });
				pickupCompletedStatus.SubStatusList = new List<SubStatus>();
				// Pickup sub-status IDs run from 801 to 812 across PUC, PRD and POS. ID 812
				// belongs to PUC, so the ID alone does not show which status a sub-status sits
				// under.
				pickupCompletedStatus.SubStatusList.Add(new SubStatus { ID = 801, ThirdPartyID = "360", Name = "Reine Quittung", DescriptionRequirement = false });
				pickupCompletedStatus.SubStatusList.Add(new SubStatus { ID = 802, ThirdPartyID = "361", Name = "ohne Quittungsgeber", DescriptionRequirement = false });
				pickupCompletedStatus.SubStatusList.Add(new SubStatus { ID = 803, ThirdPartyID = "362", Name = "Beschädigung", DescriptionRequirement = false });
				// The ThirdPartyIDs stay consecutive (360 to 363) even though the sub-status ID
				// jumps from 803 to 812.
				pickupCompletedStatus.SubStatusList.Add(new SubStatus { ID = 812, ThirdPartyID = "363", Name = "Teilfehlmenge", DescriptionRequirement = false });

				var pickupRefusedStatus = new Status
				{
					ID = "PRD",
					Name = "Pickup refused",
					IsCurrentStatus = true,
					AllowSet = true,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Shipment"
				};
				pickupRefusedStatus.TypeList = new List<StatusType>();
				pickupRefusedStatus.TypeList.Add(new StatusType { IsCurrentStatus = true, StatusID = "PRD", Type = "Shipment" });
				pickupRefusedStatus.SubStatusList = new List<SubStatus>();
				// PRD continues the sub-status IDs with 804 to 808 and the ThirdPartyIDs with 370
				// to 374.
				pickupRefusedStatus.SubStatusList.Add(new SubStatus { ID = 804, ThirdPartyID = "370", Name = "Abgabe verweigert", DescriptionRequirement = false });
				pickupRefusedStatus.SubStatusList.Add(new SubStatus { ID = 805, ThirdPartyID = "371", Name = "Fehlmenge", DescriptionRequirement = false });
				pickupRefusedStatus.SubStatusList.Add(new SubStatus { ID = 806, ThirdPartyID = "372", Name = "Beschädigung", DescriptionRequirement = false });
				pickupRefusedStatus.SubStatusList.Add(new SubStatus { ID = 807, ThirdPartyID = "373", Name = "Abholtermin überschritten", DescriptionRequirement = false });
				pickupRefusedStatus.SubStatusList.Add(new SubStatus { ID = 808, ThirdPartyID = "374", Name = "Begleitpapiere fehlen", DescriptionRequirement = false });

				var pickupObstacleStatus = new Status
				{
					ID = "POS",
					Name = "Pickup obstacle",
					IsCurrentStatus = true,
					AllowSet = true,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Shipment"
				};
				pickupObstacleStatus.TypeList = new List<StatusType>();
				pickupObstacleStatus.TypeList.Add(new StatusType { IsCurrentStatus = true, StatusID = "POS", Type = "Shipment" });
				pickupObstacleStatus.SubStatusList = new List<SubStatus>();
				// POS takes sub-status IDs 809 to 811 and ThirdPartyIDs 380 to 382, which ends the
				// series that PUC's 812 closes.
				pickupObstacleStatus.SubStatusList.Add(new SubStatus { ID = 809, ThirdPartyID = "380", Name = "Versender an Adresse unbekannt", DescriptionRequirement = false });
				pickupObstacleStatus.SubStatusList.Add(new SubStatus { ID = 810, ThirdPartyID = "381", Name = "sonstiges Abholhindernis", DescriptionRequirement = false });
				pickupObstacleStatus.SubStatusList.Add(new SubStatus { ID = 811, ThirdPartyID = "382", Name = "zu lange Wartezeit", DescriptionRequirement = false });

				var deliveredStatus = new Status
				{
					ID = "DVD",
					Name = "Delivered",
					IsCurrentStatus = true,
					AllowSet = true,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Shipment"
				};
				deliveredStatus.TypeList = new List<StatusType>();
				deliveredStatus.TypeList.Add(new StatusType { IsCurrentStatus = true, StatusID = "DVD", Type = "Shipment" });
				deliveredStatus.SubStatusList = new List<SubStatus>();
				// The SortOrder values 1 to 4 fix the display order. IDs 2 and 5 require receiver
				// name and signature, and IDs 3 and 4 require a photo.
				deliveredStatus.SubStatusList.Add(new SubStatus { ID = 2, ThirdPartyID = "DVD", Name = "Zugestellt", MatchCode = "DVD", DescriptionRequirement = false, SortOrder=1, ReceiverCleartextRequirement=true, DigitalSignatureRequirement=true, IsDamagedDeliveryPossible = false, IsPartialDeliveryPossible = false});
				// IDs 3 and 4 differ only in name, ThirdPartyID, match code and sort order. Both
				// require a photo, and neither sets the receiver-name or signature flags.
				deliveredStatus.SubStatusList.Add(new SubStatus { ID = 3, ThirdPartyID = "93", Name = "Ware abgelegt lt. Kunde", MatchCode = "93", DescriptionRequirement = false, SortOrder = 2, PhotoRequirement=true});
				deliveredStatus.SubStatusList.Add(new SubStatus { ID = 4, ThirdPartyID = "92", Name = "Ware abgelegt", MatchCode = "92", DescriptionRequirement = false, SortOrder = 3, PhotoRequirement = true});
				// ID 5 leaves IsDamagedDeliveryPossible and IsPartialDeliveryPossible unassigned,
				// whereas ID 2 sets both to false explicitly.
				deliveredStatus.SubStatusList.Add(new SubStatus { ID = 5, ThirdPartyID = "91", Name = "Übernahme durch Drittperson", MatchCode = "912", DescriptionRequirement = false, SortOrder = 4, ReceiverCleartextRequirement = true, DigitalSignatureRequirement = true });

				var deliveryRefusedStatus = new Status
				{
					ID = "DRD",
					Name = "Delivery refused",
					IsCurrentStatus = true,
					AllowSet = true,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Shipment"
				};
				deliveryRefusedStatus.TypeList = new List<StatusType>();
				deliveryRefusedStatus.TypeList.Add(new StatusType { IsCurrentStatus = true, StatusID = "DRD", Type = "Shipment" });
				deliveryRefusedStatus.SubStatusList = new List<SubStatus>();
				// The refusal sub-statuses are sorted 1 to 5. Their ThirdPartyIDs are not
				// consecutive (200, 201, 204, 209, 210).
				deliveryRefusedStatus.SubStatusList.Add(new SubStatus { ID = 18, ThirdPartyID = "200", Name = "Empfänger nicht angetroffen", MatchCode = "ENA", DescriptionRequirement = false, SortOrder = 1 });
				deliveryRefusedStatus.SubStatusList.Add(new SubStatus { ID = 19, ThirdPartyID = "201", Name = "Annahme verweigert", MatchCode = "SZ", DescriptionRequirement = false, SortOrder = 2 });
				deliveryRefusedStatus.SubStatusList.Add(new SubStatus { ID = 20, ThirdPartyID = "204", Name = "sonstiger Grund", MatchCode = "G", DescriptionRequirement = false, SortOrder = 3 });
				deliveryRefusedStatus.SubStatusList.Add(new SubStatus { ID = 21, ThirdPartyID = "209", Name = "Platzmangel bzw. zu schwer", MatchCode = "TLT", DescriptionRequirement = false, SortOrder = 4 });
				// SortOrder 5 puts this entry last. Its match code "H" and its name repeat MIS
				// sub-status 19072.
				deliveryRefusedStatus.SubStatusList.Add(new SubStatus { ID = 22, ThirdPartyID = "210", Name = "Sendung fehlt", MatchCode = "H", DescriptionRequirement = false, SortOrder = 5 });

				var arrivedStatus = new Status
				{
					ID = "ARR",
					Name = "Arrived",
					IsCurrentStatus = true,
					AllowSet = true,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Shipment"
				};
				// ARR has no sub-statuses. Its list is created empty rather than left unassigned,
				// so code can iterate it without a null check.
				arrivedStatus.TypeList = new List<StatusType>();
				arrivedStatus.SubStatusList = new List<SubStatus>();
				arrivedStatus.TypeList.Add(new StatusType { IsCurrentStatus = true, StatusID = "ARR", Type = "Shipment" });

				var geopositionOutOfToleranceStatus = new Status
				{
					ID = "GOT",
					Name = "Geoposition out of tolerance",
					IsCurrentStatus = false,
					AllowSet = true,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Shipment"
				};
				// GOT, and NGS below, are settable and have empty sub-status lists.
				geopositionOutOfToleranceStatus.TypeList = new List<StatusType>();
				geopositionOutOfToleranceStatus.TypeList.Add(new StatusType { IsCurrentStatus = false, StatusID = "GOT", Type = "Shipment" });
				geopositionOutOfToleranceStatus.SubStatusList = new List<SubStatus>();

				var noValidGeopositionStatus = new Status
				{
					ID = "NGS",
					Name = "No valid Geoposition",
					IsCurrentStatus = false,
					AllowSet = true,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Shipment"
				};
				noValidGeopositionStatus.TypeList = new List<StatusType>();
				noValidGeopositionStatus.TypeList.Add(new StatusType { IsCurrentStatus = false, StatusID = "NGS", Type = "Shipment" });
				noValidGeopositionStatus.SubStatusList = new List<SubStatus>();

				var loadingScanStatus = new Status
				{
					ID = "LORRILIA",
					Name = "LoadingScan",
					IsCurrentStatus = false,
					AllowSet = true,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Shipment"
				};
				loadingScanStatus.TypeList = new List<StatusType>();
				loadingScanStatus.SubStatusList = new List<SubStatus>();
				loadingScanStatus.TypeList.Add(new StatusType { IsCurrentStatus = false, StatusID = "LORRILIA", Type = "Shipment" });
				// The shipment list's LORRILIA keeps both a shipment and a collo type entry, like
				// the first LORRILIA entry in the collo list.
				loadingScanStatus.TypeList.Add(new StatusType { IsCurrentStatus = false, StatusID = "LORRILIA", Type = "Collo" });

				var informationStatus = new Status
				{
					ID = "INF",
					Name = "Information",
					IsCurrentStatus = false,
					AllowSet = true,
					AllowDelete = false,
					DescriptionRequired = false,
					Type = "Shipment"
				};
				informationStatus.TypeList = new List<StatusType>();
				// Unlike INF in the collo list, this INF has no sub-status.
				informationStatus.SubStatusList = new List<SubStatus>();
				informationStatus.TypeList.Add(new StatusType { IsCurrentStatus = false, StatusID = "INF", Type = "Shipment" });
				informationStatus.TypeList.Add(new StatusType { IsCurrentStatus = false, StatusID = "INF", Type = "Collo" });

				// The add order differs from the build order: INF comes first and the damage
				// statuses come last.
				DataCacheManager.Current.StatusListShipment.Add(informationStatus);
				// The Add order sets the indexes: INF 0, MAN 1, MIS 2, SPN 3, PUC 4, PRD 5, POS 6,
				// ARR 7, DVD 8, DRD 9, GOT 10, NGS 11 and LORRILIA 12. The damage statuses then
				// fill indexes 13 to 17. ARR comes before DVD although it was built after DRD.
				DataCacheManager.Current.StatusListShipment.Add(manualStatus);
				DataCacheManager.Current.StatusListShipment.Add(missingStatus);
				DataCacheManager.Current.StatusListShipment.Add(supernumerousStatus);
				DataCacheManager.Current.StatusListShipment.Add(pickupCompletedStatus);
				DataCacheManager.Current.StatusListShipment.Add(pickupRefusedStatus);
				DataCacheManager.Current.StatusListShipment.Add(pickupObstacleStatus);
				DataCacheManager.Current.StatusListShipment.Add(arrivedStatus);
				DataCacheManager.Current.StatusListShipment.Add(deliveredStatus);
				DataCacheManager.Current.StatusListShipment.Add(deliveryRefusedStatus);
				DataCacheManager.Current.StatusListShipment.Add(geopositionOutOfToleranceStatus);
				DataCacheManager.Current.StatusListShipment.Add(noValidGeopositionStatus);
				DataCacheManager.Current.StatusListShipment.Add(loadingScanStatus);
				// The damage statuses here leave AllowSet, AllowDelete, DescriptionRequired, Type
				// and SubStatusList unassigned, so those keep the values Status gives them by
				// default.
				DataCacheManager.Current.StatusListShipment.Add(new Status
				{
					ID = "WET",
					Name = "Goods wet",
					IsCurrentStatus = false,
					TypeList = new List<StatusType>()
					{
						new StatusType { IsCurrentStatus = false, StatusID = "WET", Type = "Shipment" },
						new StatusType { IsCurrentStatus = false, StatusID = "WET", Type = "Collo" }
					}
				});
				DataCacheManager.Current.StatusListShipment.Add(new Status
				{
					ID = "EDD",
					Name = "Edges damaged",
					IsCurrentStatus = false,
					TypeList = new List<StatusType>()
					{
						new StatusType { IsCurrentStatus = false, StatusID = "EDD", Type = "Shipment" },
						new StatusType { IsCurrentStatus = false, StatusID = "EDD", Type = "Collo" }
					}
				});
				DataCacheManager.Current.StatusListShipment.Add(new Status
				{
					ID = "GOS",
					Name = "Goods scratched",
					IsCurrentStatus = false,
					TypeList = new List<StatusType>()
					{
						new StatusType { IsCurrentStatus = false, StatusID = "GOS", Type = "Shipment" },
						new StatusType { IsCurrentStatus = false, StatusID = "GOS", Type = "Collo" }
					}
				});
				DataCacheManager.Current.StatusListShipment.Add(new Status
				{
					ID = "PAB",
					Name = "Parts broken",
					IsCurrentStatus = false,
					TypeList = new List<StatusType>()
					{
						new StatusType { IsCurrentStatus = false, StatusID = "PAB", Type = "Shipment" },
						new StatusType { IsCurrentStatus = false, StatusID = "PAB", Type = "Collo" }
					}
				});
				// This DMG has no sub-statuses, unlike the first DMG entry in the collo list.
				DataCacheManager.Current.StatusListShipment.Add(new Status
				{
					ID = "DMG",
					Name = "Damaged",
					IsCurrentStatus = false,
					TypeList = new List<StatusType>()
					{
						new StatusType { IsCurrentStatus = false, StatusID = "DMG", Type = "Shipment" },
						new StatusType { IsCurrentStatus = false, StatusID = "DMG", Type = "Collo" }
					}
				});
			}
		}

		/// <summary>
		/// Assigns a separate DMG status object with the same content as the DMG entries in the
		/// lists. It is a different instance, so it does not compare equal to those entries by
		/// reference.
		/// </summary>
		public static void InitializeDMGStatus()
		{
				// A new object is built on each call, so repeated calls replace CllDMGStatus with
				// yet another instance. The assignment runs whether or not test mode is on.
				DataCacheManager.Current.CllDMGStatus = new Status
				{
					ID = "DMG",
					Name = "Damaged",
					IsCurrentStatus = false,
					TypeList = new List<StatusType>()
					{
						new StatusType { IsCurrentStatus = false, StatusID = "DMG", Type = "Shipment" },
						new StatusType { IsCurrentStatus = false, StatusID = "DMG", Type = "Collo" }
					}
				};
		}

		public static void InitializeTransportLogBookData()
		{
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				// Section type IDs step by 100, starting at 0.
				DataCacheManager.Current.DeviceInfoSectionTypeList = new BindingList<DeviceInfoSectionType>();
				// ID 0 is a real entry in this list, so the value 0 cannot stand for "no section"
				// when matching against it.
				DataCacheManager.Current.DeviceInfoSectionTypeList.Add(new DeviceInfoSectionType { ID = 0, Name = "Sonstiges" });
				DataCacheManager.Current.DeviceInfoSectionTypeList.Add(new DeviceInfoSectionType { ID = 100, Name = "Privat" });
				DataCacheManager.Current.DeviceInfoSectionTypeList.Add(new DeviceInfoSectionType { ID = 200, Name = "Company" });
				DataCacheManager.Current.DeviceInfoSectionTypeList.Add(new DeviceInfoSectionType { ID = 300, Name = "Zur Firma" });
				DataCacheManager.Current.DeviceInfoSectionTypeList.Add(new DeviceInfoSectionType { ID = 400, Name = "Home" });
			}
		}

		public static void InitializeLanguageData()
		{
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				// Two languages. The "de" ID matches the LanguageID that the Generate methods give
				// their sessions, so a lookup of the session language finds an entry.
				DataCacheManager.Current.LanguageList = new List<Language>()
				{
					new Language{ID="de", Name="Deutsch"},
					new Language{ID="en", Name="English"}
				};
			}
		}

		public static void InitializeTransportUnitData()
		{
			// This loader defines one unit with ID 123. It assigns no type, so nothing here links
			// it to the unit types 501 and 502 defined by the next loader.
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				// The single transport unit uses LicenceNumber for a descriptive text rather than
				// a plate.
				DataCacheManager.Current.TransportUnitList = new List<TransportUnit>()
				{
					new TransportUnit{ID=123, LicenceNumber="Stapler"}
				};
			}
		}

		public static void InitializeTransportUnitTypeData()
		{
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				// Two unit types with IDs 501 and 502. Nothing in this file refers to them by ID.
				DataCacheManager.Current.TransportUnitTypeList = new List<TransportUnitType>()
				{
					new TransportUnitType{ID = 501, Name="Stapler"},
					new TransportUnitType{ID = 502, Name="Greifer"}
				};

			}
		}

		public static void InitializeUnitList()
		{
			// Unit IDs are text codes, like the package type IDs, so lookups compare strings, not
			// numbers.
			if (Core.Base.ConfigurationBase.IsTestMode)
			{
				// Only one unit is defined, so every quantity shown uses PCE.
				DataCacheManager.Current.UnitList = new List<Unit>()
				{
					new Unit{ID="PCE", Name="Stück"}
				};
			}
		}
	}
}
