// Stand-in for the GPS receiver, a device that can't be had here: it reads the satellites from a
// text file, one a line "strength in-use tracked" (e.g. "47.5 1 1"), lines starting with # skipped.
using System.Globalization;
using System.IO;
using System.Linq;

internal partial class Module1
{
	/// <summary>
	/// A CGpsInfo from the heap holding at most 16 satellites: strength at 360 + 8i, in-use flag
	/// at 488 + 4i, tracked flag at 552 + 4i.
	/// </summary>
	internal unsafe static CGpsInfo* GpsReceiverRead(string path)
	{
		CGpsInfo* info = (CGpsInfo*)calloc(1u, (uint)sizeof(CGpsInfo));
		string[][] satellites = File.ReadAllLines(path).Where(l => l.Length > 0 && l[0] != '#').Take(16).Select(l => l.Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries)).ToArray();
		for (int i = 0; i < satellites.Length; i++)
		{
			*(double*)((byte*)info + 360 + 8 * i) = double.Parse(satellites[i][0], CultureInfo.InvariantCulture);
			*(int*)((byte*)info + 488 + 4 * i) = int.Parse(satellites[i][1]);
			*(int*)((byte*)info + 552 + 4 * i) = int.Parse(satellites[i][2]);
		}
		return info;
	}
}
