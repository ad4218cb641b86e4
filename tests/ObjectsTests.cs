/*
 * Tests the business objects' persistence directly, without any window. Most tests build objects
 * with the Data helpers and save them. They then find the stored copy by enumerating the records
 * and matching the object made, compare its fields and delete it. Last, they check that the record
 * no longer enumerates. The remaining tests check refusals: Save or Delete returns false and sets
 * LastError, and the object keeps its loaded or new state. The "Database" collection makes these
 * tests run one at a time with the other members of that collection, not in parallel.
 */
using System;
using System.Linq;
using BusinessObjects;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Save, load and delete of the objects the ObjectPanel manages (J3–J7, J20), as ObjectDiv calls
	/// them, and the refusals the rules give.
	/// </summary>
	[Collection("Database")]
	public class ObjectsTests
	{
		/// <summary>
		/// Taking the fixture makes xunit create the collection's DatabaseFixture before these
		/// tests run; the body needs nothing from it.
		/// </summary>
		public ObjectsTests(DatabaseFixture fixture)
		{
		}

		[Fact]
		public void AircraftType_IsSavedChangedLoadedAndDeleted()
		{
			AircraftType type = Data.NewType();
			// The changes go onto an object Data.NewType already made, so the values compared
			// after reloading are the ones this second save wrote.
			type.AircraftName = Data.Unique("Renamed");
			type.MultiEngine = true;
			Data.Saved(type);

			AircraftType loaded = Data.Find(AircraftType.Enumerate(), type);
			Assert.Equal(type.AircraftName, loaded.AircraftName);
			Assert.Equal(type.ICAOCode, loaded.ICAOCode);
			// MultiPilot is never set and Enabled never cleared, so these two check the values the
			// type keeps by default through the round trip.
			Assert.True(loaded.MultiEngine);
			Assert.False(loaded.MultiPilot);
			Assert.True(loaded.Enabled);

			Data.Deleted(loaded);
			Assert.Null(Data.Find(AircraftType.Enumerate(), type));
		}

		[Fact]
		public void Aircraft_IsSavedLoadedWithItsTypeAndDeleted()
		{
			AircraftType type = Data.NewType();
			Aircraft aircraft = Data.NewAircraft(type);
			// A non-default value, so the reload proves the flag is stored and not just defaulted.
			aircraft.Enabled = false;
			Data.Saved(aircraft);

			Aircraft loaded = Data.Find(Aircraft.Enumerate(), aircraft);
			Assert.Equal(aircraft.Registration, loaded.Registration);
			Assert.Equal(type, loaded.AircraftType);
			Assert.False(loaded.Enabled);
			// Nothing refers to this aircraft, unlike in Delete_OfAnAircraftAPriceUses_IsRefused,
			// so it may be deleted.
			Assert.True(loaded.CanObjectBeDeleted);

			Data.Deleted(loaded);
			Assert.Null(Data.Find(Aircraft.Enumerate(), aircraft));
		}

		[Fact]
		public void Airport_IsSavedLoadedAndDeleted()
		{
			Airport airport = Data.NewAirport();

			Airport loaded = Data.Find(Airport.Enumerate(), airport);
			Assert.Equal(airport.AirportName, loaded.AirportName);
			Assert.Equal(airport.ICAOCode, loaded.ICAOCode);

			Data.Deleted(loaded);
			Assert.Null(Data.Find(Airport.Enumerate(), airport));
		}

		[Fact]
		public void Prices_AreSavedLoadedAndDeleted()
		{
			Aircraft aircraft = Data.NewAircraft();
			Airport airport = Data.NewAirport();
			AircraftPrice aircraftPrice = Data.Saved(new AircraftPrice { AircraftID = aircraft.ObjectID, PriceName = Data.Unique("Rent"), PricePerMinute = 2.5m, FuelSurchargePerMinute = 0.5m });
			InstructionPrice instructionPrice = Data.Saved(new InstructionPrice { PriceName = Data.Unique("Instructor"), PricePerMinute = 1.25m });
			LandingPrice landingPrice = Data.Saved(new LandingPrice { AircraftID = aircraft.ObjectID, AirportID = airport.ObjectID, PriceName = Data.Unique("Landing"), Price = 18m });

			// The wizard picks prices from the lists loaded for it.
			BusinessObject.InitializeAllObjectTypes(true);
			// Both lists are filtered by the fresh aircraft (and airport), so each can only hold
			// the one price this test saved.
			Assert.Equal(new[] { aircraftPrice }, AircraftPrice.GetAircraftPriceList(aircraft));
			Assert.Equal(new BusinessObject[] { landingPrice }, LandingPrice.GetLandingPriceList(aircraft, airport));

			AircraftPrice loadedAircraftPrice = Data.Find(AircraftPrice.Enumerate(), aircraftPrice);
			Assert.Equal(aircraft, loadedAircraftPrice.Aircraft);
			Assert.Equal(2.5m, loadedAircraftPrice.PricePerMinute);
			Assert.Equal(0.5m, loadedAircraftPrice.FuelSurchargePerMinute);
			InstructionPrice loadedInstructionPrice = Data.Find(InstructionPrice.Enumerate(), instructionPrice);
			Assert.Equal(1.25m, loadedInstructionPrice.PricePerMinute);
			LandingPrice loadedLandingPrice = Data.Find(LandingPrice.Enumerate(), landingPrice);
			Assert.Equal(18m, loadedLandingPrice.Price);

			Data.Deleted(loadedAircraftPrice);
			Data.Deleted(loadedInstructionPrice);
			Data.Deleted(loadedLandingPrice);
			Assert.Null(Data.Find(AircraftPrice.Enumerate(), aircraftPrice));
			Assert.Null(Data.Find(InstructionPrice.Enumerate(), instructionPrice));
			Assert.Null(Data.Find(LandingPrice.Enumerate(), landingPrice));
		}

		[Fact]
		public void Logbook_IsSavedRenamedLoadedAndDeleted()
		{
			Logbook logbook = Data.NewLogbook();
			logbook.LogbookName = Data.Unique("Renamed");
			Data.Saved(logbook);

			Logbook loaded = Data.Find(Logbook.Enumerate(), logbook);
			Assert.Equal(logbook.LogbookName, loaded.LogbookName);
			// NewLogbook's logbook is expected to come back with the SwissPilotLogbookJAR layout.
			Assert.Equal(LogbookType.Types.SwissPilotLogbookJAR, loaded.LogbookTypeValue);

			Data.Deleted(loaded);
			// After the delete, reloading the logbook yields null instead of a stale object.
			Assert.Null(Data.Reloaded(logbook));
		}

		[Fact]
		public void Attachment_IsSavedWithItsFileLoadedAndDeleted()
		{
			Aircraft aircraft = Data.NewAircraft();
			// The cast wraps, so the 3000 bytes cycle 0..255; index 256 is 0 again.
			byte[] file = Enumerable.Range(0, 3000).Select(i => (byte)i).ToArray();
			Attachment attachment = new Attachment(null, Attachment.Types.Aircraft) { Title = Data.Unique("Manual"), FileName = "manual.pdf", Data = file };
			// SetObject ties the attachment to the aircraft, which Enumerate(Types.Aircraft,
			// aircraft) later filters on.
			attachment.SetObject(aircraft);
			Data.Saved(attachment);

			Attachment loaded = (Attachment)Attachment.Enumerate(Attachment.Types.Aircraft, aircraft).Single();
			Assert.Equal(attachment.Title, loaded.Title);
			Assert.Equal("manual.pdf", loaded.FileName);
			Assert.Equal(file.Length, loaded.Length);
			Assert.Equal(file, loaded.Data);

			// A listed attachment saves without its file; the stored file stays.
			Attachment listed = (Attachment)Attachment.Enumerate(Attachment.Types.Aircraft, aircraft).Single();
			listed.Title = Data.Unique("Renamed");
			Data.Saved(listed);
			Attachment renamed = (Attachment)Attachment.Enumerate(Attachment.Types.Aircraft, aircraft).Single();
			Assert.Equal(listed.Title, renamed.Title);
			// The file saved with the first version is still returned after a save that did not
			// carry it.
			Assert.Equal(file, renamed.Data);

			Data.Deleted(renamed);
			Assert.Empty(Attachment.Enumerate(Attachment.Types.Aircraft, aircraft));
		}

		/// <summary>
		/// Reading the file of one listed attachment keeps the unsaved edit of another of the list.
		/// </summary>
		[Fact]
		public void Attachment_FileReadKeepsTheEditOfAnotherListedOne()
		{
			Aircraft aircraft = Data.NewAircraft();
			foreach (string title in new[] { "First", "Second" })
			{
				Attachment attachment = new Attachment(null, Attachment.Types.Aircraft) { Title = title, FileName = "file.pdf", Data = new byte[] { 7 } };
				attachment.SetObject(aircraft);
				Data.Saved(attachment);
			}

			// Ordering by title makes listed[0] "First" and listed[1] "Second".
			Attachment[] listed = Attachment.Enumerate(Attachment.Types.Aircraft, aircraft).Cast<Attachment>().OrderBy(a => a.Title).ToArray();
			listed[0].Title = "Renamed";
			// The file of the second attachment is read between the edit of the first and its
			// save; the save below must still write "Renamed".
			Assert.Equal(new byte[] { 7 }, listed[1].Data);
			Data.Saved(listed[0]);
			Assert.Contains("Renamed", Attachment.Enumerate(Attachment.Types.Aircraft, aircraft).Select(a => a.Name));
		}

		[Fact]
		public void Delete_OfAnAircraftAPriceUses_IsRefused()
		{
			Aircraft aircraft = Data.NewAircraft();
			Data.Saved(new AircraftPrice { AircraftID = aircraft.ObjectID, PriceName = Data.Unique("Rent"), PricePerMinute = 2m });

			// The saved price refers to the aircraft, so the check and the delete both refuse, and
			// LastError carries the message the panel shows.
			Assert.False(aircraft.CanObjectBeDeleted);
			Assert.False(aircraft.Delete());
			Assert.Equal("Data record cannot be deleted; maybe other objects are connected with it", aircraft.LastError.Message);
			Assert.NotNull(Data.Find(Aircraft.Enumerate(), aircraft));
		}

		/// <summary>
		/// A delete the database does not carry out (the record is gone already) keeps the object as
		/// it was loaded.
		/// </summary>
		[Fact]
		public void Delete_ThatTheDatabaseDoesNotCarryOut_KeepsTheObject()
		{
			Airport airport = Data.NewAirport();
			string name = airport.AirportName;
			// This copy is loaded before the record is deleted through the other reference, so its
			// delete meets a record that is gone.
			Airport listed = Data.Find(Airport.Enumerate(), airport);
			Data.Deleted(airport);

			Assert.False(listed.Delete());
			Assert.NotNull(listed.LastError);
			Assert.Equal(name, listed.AirportName);
			Assert.False(listed.IsNewObject);
			// After the refused delete, the same object can still be saved.
			Assert.True(listed.Save());
		}

		[Fact]
		public void Save_OfAnAircraftWithoutAStoredType_FailsWithTheError()
		{
			// A fresh Guid matches no stored type, so the save fails and the aircraft stays new
			// and unstored.
			Aircraft aircraft = new Aircraft { Registration = Data.Unique("HB"), AircraftTypeID = Guid.NewGuid() };

			Assert.False(aircraft.Save());
			Assert.NotNull(aircraft.LastError);
			Assert.True(aircraft.IsNewObject);
			Assert.Null(Data.Find(Aircraft.Enumerate(), aircraft));
		}
	}
}
