// Stand-in for the GIS library (Welririx.GISLib): only the contract a map engine reads from
// located records. No map engine is part of this stand-in.
namespace Welririx.GISLib
{
	/// <summary>A record that a map can place and label.</summary>
	public interface IGISComponent
	{
		double GPSXCoordinate { get; }
		double GPSYCoordinate { get; }
		double GPSZCoordinate { get; }
		double GPSFromDistance { get; }
		double GPSToDistance { get; }
		double GPSOffset { get; }
		string GISToString(string FormatID);
	}
}
