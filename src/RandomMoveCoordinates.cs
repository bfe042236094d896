/// <summary>
/// Selects which axes a random move may use, from none up to all three.
/// </summary>
public enum RandomMoveCoordinates
{
    None,
    XY,
    XZ,
    YZ,
    XYZ
}
