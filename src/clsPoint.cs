/// <summary>
/// Holds a text label with two double coordinates; the setters accept any value without checks.
/// </summary>
public class clsPoint
{
    public string Label { get; set; }

    public double Longitude { get; set; }

    public double Latitude { get; set; }
}
