// Runs each web-service operation once against the service whose base URL is given.
using System;
using System.Linq;
using local_fendaviogeostoresvcteam;

class Program
{
	static void Main(string[] args)
	{
		// The first command-line argument, when given, replaces this default base URL for all five
		// service clients.
		string url = args.Length > 0 ? args[0] : "http://127.0.0.1:8080/";
		var registration = new CustomBinding_IRegistrationService { Url = url };
		// Register fills pwd and usrn through ref. The credentials built from them are then
		// attached to each later client.
		string pwd = null, usrn = null;
		string apinid = registration.Register("1", "2", "1.0", "1.0", null, ref pwd, ref usrn);
		Console.WriteLine("Registered: Apinid " + apinid + ", user " + usrn);
		var ccrd = new ClientCredentials { Usrn = usrn, Pwd = pwd };

		var locations = new CustomBinding_IBatchLocationService { Url = url, Ccrd = ccrd };
		// Lat and Lon are sent only when their XmlIgnore'd Specified flags are true, so each
		// coordinate sets its flag.
		Location[] stored = { new Location { Lat = 52.3702, LatSpecified = true, Lon = 4.8952, LonSpecified = true }, new Location { Lat = 51.5072, LatSpecified = true, Lon = -0.1276, LonSpecified = true } };
		// stored is passed by ref and may be replaced by the reply. Nothing here sets a Grl, so
		// the Grl values read afterwards come from the service.
		locations.StoreLocations(ref stored);
		Console.WriteLine("Stored locations: " + string.Join(", ", stored.Select(l => l.Grl)));
		foreach (Location l in locations.RetrieveLocations(stored.Select(l => l.Grl).ToArray(), LocationContentOptions.Full, true))
		{
			Console.WriteLine("Retrieved location " + l.Grl + ": " + l.Lat + ", " + l.Lon);
		}
		// An empty Location is stored only to obtain a fresh Grl to serve as the copy's target.
		Location copy = locations.StoreLocation(new Location());
		locations.CopyLocation(stored[0].Grl, copy.Grl);
		Location copied = null;
		locations.RetrieveLocation(copy.Grl, LocationContentOptions.Full, true, ref copied);
		Console.WriteLine("Copied " + stored[0].Grl + " to " + copied.Grl + ": " + copied.Lat + ", " + copied.Lon);
		locations.DeleteLocation(copy.Grl, LocationContentOptions.Full, true);
		Console.WriteLine("Deleted location " + copy.Grl);

		var trackService = new CustomBinding_IBatchTrackService { Url = url, Ccrd = ccrd };
		// The track reuses the locations stored above, with their service-assigned Grl values.
		Track track = new Track { Lcts = stored };
		trackService.StoreTrack(ref track);
		Track retrieved = trackService.RetrieveTrack(track.Grl, LocationContentOptions.Full, true);
		Console.WriteLine("Track " + retrieved.Grl + " with " + retrieved.Lcts.Length + " locations");

		var geocoding = new CustomBinding_IReverseGeocodingService { Url = url, Ccrd = ccrd };
		// Rad and Lmt need their Specified flags set for the same reason as Lat and Lon.
		RG[] rgs = geocoding.RetrieveReverseGeocoding(stored.Select(l => l.Grl).ToArray(), true, true, true, true, "en", new POIConfig { Rad = 2000, RadSpecified = true, Lmt = 3, LmtSpecified = true });
		foreach (RG rg in rgs)
		{
			Console.WriteLine("Location " + rg.GRL + " is near " + rg.Address.Line1 + ", " + rg.Address.Line2 + ", " + rg.Address.Country
				+ "; places: " + string.Join(", ", rg.Pois.Select(p => p.Na + " (" + p.Dst + " m)")));
		}

		var update = new CustomBinding_ISoftwareUpdateService { Url = url, Ccrd = ccrd };
		string apv = "1.0";
		string downloadUrl = null;
		UpdateState sta = UpdateState.NoUpdate;
		bool staSpecified = false;
		// These four are passed by ref, so the next line prints whatever the call leaves in them,
		// or these starting values if they are left unchanged.
		update.IsUpdateAvailable(1, true, 2, true, ref apv, "1.0", "1.0", ref sta, ref staSpecified, ref downloadUrl);
		Console.WriteLine("Update check: " + sta + ", version " + apv + ", " + downloadUrl);
	}
}
