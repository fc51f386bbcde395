// Stand-in for the program's location-store web service, which can't be had: one SOAP 1.2
// endpoint on 127.0.0.1 for the registration, reverse geocoding, software update, batch location
// and batch track services, keeping everything in memory.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using local_fendaviogeostoresvcteam;

public class LocationStoreStandIn
{
	const string Soap = "http://www.w3.org/2003/05/soap-envelope";
	const string Ns = "http://schemas.fendavio.com/services/Geostore/2008.07.07/";
	const string Xsi = "http://www.w3.org/2001/XMLSchema-instance";

	readonly HttpListener listener = new HttpListener();
	readonly string latest;
	readonly Dictionary<string, string> users = new Dictionary<string, string>();
	readonly Dictionary<string, Location> locations = new Dictionary<string, Location>();
	readonly Dictionary<string, Track> tracks = new Dictionary<string, Track>();
	readonly List<string[]> places;
	static readonly Dictionary<string, XmlSerializer> serializers = new Dictionary<string, XmlSerializer>();

	public static void Main(string[] args)
	{
		if (args.Length < 2)
		{
			Console.Error.WriteLine("usage: LocationStoreStandIn.exe PORT LATEST_VERSION");
			Environment.Exit(2);
		}
		Start(int.Parse(args[0]), args[1]);
		Console.WriteLine("Serving on http://127.0.0.1:" + args[0] + "/ (latest version " + args[1] + ")");
		System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
	}

	public static HttpListener Start(int port, string latest)
	{
		var service = new LocationStoreStandIn(latest);
		service.listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		service.listener.Start();
		new System.Threading.Thread(service.Serve) { IsBackground = true }.Start();
		return service.listener;
	}

	LocationStoreStandIn(string latest)
	{
		this.latest = latest;
		string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "places.txt");
		places = File.ReadAllLines(file).Where(l => l.Length > 0 && l[0] != '#').Select(l => l.Split('|')).ToList();
	}

	void Serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext context;
			try
			{
				context = listener.GetContext();
			}
			catch (HttpListenerException)
			{
				return;
			}
			catch (ObjectDisposedException)
			{
				return;
			}
			string answer;
			var request = new XmlDocument();
			try
			{
				request.Load(context.Request.InputStream);
				answer = Dispatch(request, System.Text.RegularExpressions.Regex.Match(context.Request.ContentType ?? "", "action=\"?([^\";]*)").Groups[1].Value);
				context.Response.StatusCode = 200;
			}
			catch (Exception e)
			{
				answer = "<soap:Envelope xmlns:soap=\"" + Soap + "\"><soap:Body><soap:Fault><soap:Code><soap:Value>soap:Sender</soap:Value></soap:Code><soap:Reason><soap:Text xml:lang=\"en\">"
					+ System.Security.SecurityElement.Escape(e.Message) + "</soap:Text></soap:Reason></soap:Fault></soap:Body></soap:Envelope>";
				context.Response.StatusCode = 500;
			}
			byte[] bytes = Encoding.UTF8.GetBytes(answer);
			context.Response.ContentType = "application/soap+xml; charset=utf-8";
			context.Response.ContentLength64 = bytes.Length;
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}
	}

	// Routes by the SOAP 1.2 action, as the service does; the body is the operation's request.
	string Dispatch(XmlDocument request, string action)
	{
		var names = new XmlNamespaceManager(request.NameTable);
		names.AddNamespace("s", Soap);
		var body = (XmlElement)request.SelectSingleNode("/s:Envelope/s:Body/*", names);
		string operation = action.Replace("Request", "");
		string ns = body.NamespaceURI;
		if (operation == "Register")
		{
			string usrn = "user-" + Guid.NewGuid().ToString("N").Substring(0, 8);
			string pwd = Guid.NewGuid().ToString("N");
			users[usrn] = pwd;
			return Answer(operation, ns, ("Apinid", Guid.NewGuid().ToString()), ("Pwd", pwd), ("Usrn", usrn));
		}
		var ccrd = request.SelectSingleNode("/s:Envelope/s:Header/*[local-name()='Ccrd']", names);
		string user = ccrd?.SelectSingleNode("*[local-name()='Usrn']")?.InnerText;
		string password = ccrd?.SelectSingleNode("*[local-name()='Pwd']")?.InnerText;
		if (user == null || !users.TryGetValue(user, out string known) || known != password)
		{
			throw new InvalidOperationException("The client credentials are not those of a registered installation.");
		}
		bool summary = Text(body, "Lco") == nameof(LocationContentOptions.Summary);
		switch (operation)
		{
			case "StoreLocation":
				return Answer(operation, ns, ("Lct", Store(Read<Location>(body, "Lc"))));
			case "StoreLocations":
				return Answer(operation, ns, ("Lcts", Read<Location[]>(body, "Lcts").Select(Store).ToArray()));
			case "RetrieveLocation":
				return Answer(operation, ns, ("lct", Find(locations, Text(body, "Grl"))));
			case "RetrieveLocations":
				return Answer(operation, ns, ("Lcts", Guids(body, "Grls").Select(g => Find(locations, g)).ToArray()));
			case "DeleteLocation":
			case "DeleteLocations":
				Delete(locations, body);
				return Answer(operation, ns);
			case "CopyLocation":
				Copy(Text(body, "Sgrl"), Text(body, "Tgrl"));
				return Answer(operation, ns);
			case "CopyLocations":
				string[] sources = Guids(body, "Srgls"), targets = Guids(body, "Tgrls");
				if (sources.Length != targets.Length)
				{
					throw new ArgumentException("Srgls and Tgrls must pair up.");
				}
				for (int i = 0; i < sources.Length; i++)
				{
					Copy(sources[i], targets[i]);
				}
				return Answer(operation, ns);
			case "StoreTrack":
				return Answer(operation, ns, ("Tck", Store(Read<Track>(body, "Tck"))));
			case "StoreTracks":
				return Answer(operation, ns, ("Trks", Read<Track[]>(body, "Tcks").Select(Store).ToArray()));
			case "RetrieveTrack":
				return Answer(operation, ns, ("Tck", Content(Find(tracks, Text(body, "Grl")), summary)));
			case "RetrieveTracks":
				return Answer(operation, ns, ("Tcks", Guids(body, "Grls").Select(g => Content(Find(tracks, g), summary)).ToArray()));
			case "DeleteTrack":
			case "DeleteTracks":
				Delete(tracks, body);
				return Answer(operation, ns);
			case "RetrieveReverseGeocoding":
				return Answer(operation, ns, ("RGS", Guids(body, "GRLs").Select(g => Geocode(g, body)).ToArray()));
			case "IsUpdateAvailable":
				string apv = Text(body, "apv");
				if (apv != null && new Version(latest) > new Version(apv))
				{
					return Answer(operation, ns, ("apv", latest), ("sta", nameof(UpdateState.UpdateAvailable)), ("url", "http://127.0.0.1/updates/" + latest));
				}
				return Answer(operation, ns, ("apv", apv), ("sta", nameof(UpdateState.NoUpdate)), ("url", null));
		}
		throw new NotSupportedException("Unknown action " + action + ".");
	}

	Location Store(Location location)
	{
		if (string.IsNullOrEmpty(location.Grl))
		{
			location.Grl = Guid.NewGuid().ToString();
		}
		locations[location.Grl] = location;
		return location;
	}

	Track Store(Track track)
	{
		if (string.IsNullOrEmpty(track.Grl))
		{
			track.Grl = Guid.NewGuid().ToString();
		}
		tracks[track.Grl] = track;
		return track;
	}

	static Track Content(Track track, bool summary)
	{
		return summary ? new Track { Grl = track.Grl } : track;
	}

	void Copy(string source, string target)
	{
		Location content = Find(locations, source);
		locations[target] = new Location { Grl = target, Lat = content.Lat, LatSpecified = content.LatSpecified, Lon = content.Lon, LonSpecified = content.LonSpecified };
	}

	// Deletes the item of Grl, or those of Grls; an unknown one is a fault.
	static void Delete<T>(Dictionary<string, T> store, XmlElement body)
	{
		foreach (string grl in Child(body, "Grls") == null ? new[] { Text(body, "Grl") } : Guids(body, "Grls"))
		{
			Find(store, grl);
			store.Remove(grl);
		}
	}

	static T Find<T>(Dictionary<string, T> store, string grl)
	{
		if (grl == null || !store.TryGetValue(grl, out T item))
		{
			throw new KeyNotFoundException("No item is stored under Grl " + grl + ".");
		}
		return item;
	}

	RG Geocode(string grl, XmlElement body)
	{
		Location location = Find(locations, grl);
		var found = places.Select(p => new { Place = p, Distance = Distance(location, double.Parse(p[0]), double.Parse(p[1])) }).OrderBy(p => p.Distance).ToList();
		var result = new RG { GRL = grl };
		if (Text(body, "IRG") == "true" && found.Count > 0)
		{
			string[] nearest = found[0].Place;
			result.Address = new Address { Country = nearest[4], Line1 = nearest[5], Line2 = nearest[6] };
		}
		if (Text(body, "IPOI") == "true")
		{
			POIConfig config = Read<POIConfig>(body, "POIConfig") ?? new POIConfig();
			result.Pois = found
				.Where(p => !config.RadSpecified || p.Distance <= config.Rad)
				.Where(p => config.Ctgs == null || config.Ctgs.Contains(short.Parse(p.Place[2])))
				.Take(config.LmtSpecified ? config.Lmt : int.MaxValue)
				.Select(p => new POI { Ctg = int.Parse(p.Place[2]), CtgSpecified = true, Dst = (int)Math.Round(p.Distance), DstSpecified = true, Lat = double.Parse(p.Place[0]), LatSpecified = true, Lon = double.Parse(p.Place[1]), LonSpecified = true, Na = p.Place[3] })
				.ToArray();
		}
		return result;
	}

	// Great-circle distance in metres.
	static double Distance(Location from, double lat, double lon)
	{
		double rad = Math.PI / 180, dLat = (lat - from.Lat) * rad, dLon = (lon - from.Lon) * rad;
		double a = Math.Pow(Math.Sin(dLat / 2), 2) + Math.Cos(from.Lat * rad) * Math.Cos(lat * rad) * Math.Pow(Math.Sin(dLon / 2), 2);
		return 2 * 6371000 * Math.Asin(Math.Sqrt(a));
	}

	static XmlElement Child(XmlElement parent, string name)
	{
		return parent.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.LocalName == name);
	}

	static string Text(XmlElement parent, string name)
	{
		XmlElement e = Child(parent, name);
		return e == null || e.GetAttribute("nil", Xsi) == "true" ? null : e.InnerText;
	}

	static string[] Guids(XmlElement parent, string name)
	{
		XmlElement e = Child(parent, name);
		return e == null ? new string[0] : e.ChildNodes.OfType<XmlElement>().Select(g => g.InnerText).ToArray();
	}

	static XmlSerializer Serializer(Type type, string name, string ns)
	{
		string key = type.FullName + " " + name + " " + ns;
		if (!serializers.TryGetValue(key, out XmlSerializer serializer))
		{
			serializers[key] = serializer = new XmlSerializer(type, new XmlRootAttribute(name) { Namespace = ns, IsNullable = true });
		}
		return serializer;
	}

	static T Read<T>(XmlElement parent, string name)
	{
		XmlElement e = Child(parent, name);
		if (e == null || e.GetAttribute("nil", Xsi) == "true")
		{
			return default(T);
		}
		return (T)Serializer(typeof(T), e.LocalName, e.NamespaceURI).Deserialize(new XmlNodeReader(e));
	}

	static string Answer(string operation, string ns, params (string Name, object Value)[] values)
	{
		var text = new StringWriter();
		using (XmlWriter writer = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
		{
			writer.WriteStartElement("soap", "Envelope", Soap);
			writer.WriteAttributeString("xmlns", "xsi", null, Xsi);
			writer.WriteStartElement("Header", Soap);
			writer.WriteElementString("stk", Ns, Guid.NewGuid().ToString());
			writer.WriteEndElement();
			writer.WriteStartElement("Body", Soap);
			writer.WriteStartElement(operation + "Response", ns);
			foreach (var (name, value) in values)
			{
				if (value == null)
				{
					writer.WriteStartElement(name, ns);
					writer.WriteAttributeString("nil", Xsi, "true");
					writer.WriteEndElement();
				}
				else if (value is string s)
				{
					writer.WriteElementString(name, ns, s);
				}
				else
				{
					Serializer(value.GetType(), name, ns).Serialize(writer, value);
				}
			}
			writer.WriteEndDocument();
		}
		return text.ToString();
	}
}
