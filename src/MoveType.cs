/// <summary>
/// How MoveObject.Translation reads its value: as a duration in seconds, or as a speed.
/// </summary>
public enum MoveType { Time, Speed }
