using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Web.Services.Protocols;
using local_fendaviogeostoresvcteam;
using Xunit;

public class StandInFixture : IDisposable
{
	public readonly string Url;
	readonly HttpListener listener;
	public readonly ClientCredentials Ccrd;

	public StandInFixture()
	{
		var probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		// The version given here is the latest one the update test expects back.
		listener = LocationStoreStandIn.Start(port, "2.1.0");
		Url = "http://127.0.0.1:" + port + "/soap/2008.07.07/Geostore.svc";
		string pwd = null, usrn = null;
		// Registration is called without credentials; the user name and password come back through
		// the ref parameters.
		new CustomBinding_IRegistrationService { Url = Url }.Register("1", "2", "1.0", "1.0", null, ref pwd, ref usrn);
		Ccrd = new ClientCredentials { Usrn = usrn, Pwd = pwd };
	}

	public void Dispose()
	{
		listener.Close();
	}
}

public class ServiceTests : IClassFixture<StandInFixture>
{
	readonly StandInFixture service;
	/// <summary>
	/// xUnit constructs the class for each fact, so a test that changes this client's Ccrd does not
	/// affect later tests.
	/// </summary>
	readonly CustomBinding_IBatchLocationService locations;

	public ServiceTests(StandInFixture service)
	{
		this.service = service;
		locations = new CustomBinding_IBatchLocationService { Url = service.Url, Ccrd = service.Ccrd };
	}

	/// <summary>
	/// The Specified flags must be true, or the serializer leaves Lat and Lon out of the request.
	/// </summary>
	static Location At(double lat, double lon)
	{
		return new Location { Lat = lat, LatSpecified = true, Lon = lon, LonSpecified = true };
	}

	[Fact]
	public void RegisterReturnsAnInstallationWithCredentialsAndASessionToken()
	{
		var registration = new CustomBinding_IRegistrationService { Url = service.Url };
		string pwd = null, usrn = null;
		string apinid = registration.Register("1", "2", "1.0", "1.0", new byte[] { 1 }, ref pwd, ref usrn);
		Assert.True(Guid.TryParse(apinid, out _));
		Assert.False(string.IsNullOrEmpty(pwd));
		Assert.False(string.IsNullOrEmpty(usrn));
		// The stk member holds the session token that came back with the response; it must hold
		// exactly one text value that parses as a GUID.
		Assert.True(Guid.TryParse(registration.stk.Text.Single(), out _));
	}

	[Fact]
	public void ReverseGeocodingGivesTheNearestAddressAndPlacesWithinTheRadius()
	{
		Location stored = locations.StoreLocation(At(52.3702, 4.8952));
		var geocoding = new CustomBinding_IReverseGeocodingService { Url = service.Url, Ccrd = service.Ccrd };
		var config = new POIConfig { Rad = 1000, RadSpecified = true, Lmt = 5, LmtSpecified = true, Ctgs = new short[] { 1, 3 } };
		RG rg = geocoding.RetrieveReverseGeocoding(new[] { stored.Grl }, true, true, true, true, "en", config).Single();
		Assert.Equal(stored.Grl, rg.GRL);
		Assert.Equal("Dam 1", rg.Address.Line1);
		// Both the names and their order are checked, so the nearest place must come first.
		Assert.Equal(new[] { "Dam Square", "Rembrandtplein" }, rg.Pois.Select(p => p.Na));
		Assert.InRange(rg.Pois[0].Dst, 350, 400);
	}

	[Fact]
	public void UpdateCheckComparesWithTheLatestVersion()
	{
		var update = new CustomBinding_ISoftwareUpdateService { Url = service.Url, Ccrd = service.Ccrd };
		string apv = "2.0.9", url = null;
		UpdateState sta = UpdateState.NoUpdate;
		bool staSpecified = false;
		// "2.0.9" is older than "2.1.0", so the state becomes UpdateAvailable and apv is
		// overwritten with "2.1.0"; the second call sends that value back and gets NoUpdate.
		update.IsUpdateAvailable(1, true, 2, true, ref apv, "1", "1", ref sta, ref staSpecified, ref url);
		Assert.Equal(UpdateState.UpdateAvailable, sta);
		Assert.Equal("2.1.0", apv);
		Assert.NotNull(url);
		update.IsUpdateAvailable(1, true, 2, true, ref apv, "1", "1", ref sta, ref staSpecified, ref url);
		Assert.Equal(UpdateState.NoUpdate, sta);
	}

	[Fact]
	public void LocationsAreStoredRetrievedCopiedAndDeleted()
	{
		Location[] batch = { At(1, 2), At(3, 4) };
		locations.StoreLocations(ref batch);
		string[] grls = batch.Select(l => l.Grl).ToArray();
		// Results must come back in request order: latitudes 1 then 3.
		Assert.Equal(new[] { 1.0, 3.0 }, locations.RetrieveLocations(grls, LocationContentOptions.Full, true).Select(l => l.Lat));
		locations.CopyLocations(new[] { grls[0] }, new[] { grls[1] });
		locations.CopyLocation(grls[0], grls[1]);
		Location copied = null;
		locations.RetrieveLocation(grls[1], LocationContentOptions.Full, true, ref copied);
		// grls[1] was stored with longitude 4; after copying from grls[0], stored as At(1, 2), it
		// reads 2.
		Assert.Equal(2.0, copied.Lon);
		locations.DeleteLocation(grls[0], LocationContentOptions.Full, true);
		locations.DeleteLocations(new[] { grls[1] }, LocationContentOptions.Full, true);
		// Both locations are deleted, so retrieving them faults.
		Assert.Throws<SoapException>(() => locations.RetrieveLocations(grls, LocationContentOptions.Full, true));
	}

	[Fact]
	public void TracksAreStoredRetrievedWithOrWithoutLocationsAndDeleted()
	{
		var tracks = new CustomBinding_IBatchTrackService { Url = service.Url, Ccrd = service.Ccrd };
		Track one = new Track { Lcts = new[] { At(1, 1), At(2, 2) } };
		tracks.StoreTrack(ref one);
		Track[] more = tracks.StoreTracks(new[] { new Track { Lcts = new[] { At(3, 3) } } });
		Assert.Equal(2, tracks.RetrieveTrack(one.Grl, LocationContentOptions.Full, true).Lcts.Length);
		// Summary content leaves the track's locations out, so Lcts is null.
		Assert.Null(tracks.RetrieveTrack(one.Grl, LocationContentOptions.Summary, true).Lcts);
		Assert.Equal(3.0, tracks.RetrieveTracks(new[] { more[0].Grl }, LocationContentOptions.Full, true).Single().Lcts.Single().Lat);
		tracks.DeleteTrack(one.Grl, LocationContentOptions.Full, true);
		tracks.DeleteTracks(new[] { more[0].Grl }, LocationContentOptions.Full, true);
		Assert.Throws<SoapException>(() => tracks.RetrieveTrack(more[0].Grl, LocationContentOptions.Full, true));
	}

	[Fact]
	public void WrongCredentialsOrAnUnknownGrlGiveASoapFault()
	{
		// A correct user name with a wrong password is rejected, and so is a call with no
		// credentials at all.
		locations.Ccrd = new ClientCredentials { Usrn = service.Ccrd.Usrn, Pwd = "wrong" };
		Assert.Throws<SoapException>(() => locations.StoreLocation(At(0, 0)));
		locations.Ccrd = null;
		Assert.Throws<SoapException>(() => locations.StoreLocation(At(0, 0)));
		locations.Ccrd = service.Ccrd;
		Location stored = locations.StoreLocation(At(0, 0));
		Assert.Throws<SoapException>(() => locations.CopyLocation(Guid.NewGuid().ToString(), stored.Grl));
		Assert.Throws<SoapException>(() => locations.DeleteLocation(Guid.NewGuid().ToString(), LocationContentOptions.Full, true));
	}

	[Fact]
	public void AsyncRetrieveRaisesItsCompletedEventWithTheResult()
	{
		Location stored = locations.StoreLocation(At(5, 6));
		var done = new ManualResetEventSlim();
		RetrieveLocationsCompletedEventArgs result = null;
		locations.RetrieveLocationsCompleted += (sender, e) => { result = e; done.Set(); };
		locations.RetrieveLocationsAsync(new[] { stored.Grl }, LocationContentOptions.Full, true);
		// The handler stores the result and sets the event; the wait gives up after 10000 ms.
		Assert.True(done.Wait(10000));
		Assert.Equal(6.0, result.Result.Single().Lon);
	}
}
