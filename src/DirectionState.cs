/// <summary>
/// Hero facing; PlayerActions mirrors its x scale when switching between these.
/// </summary>
internal enum DirectionState
{
	Right,
	Left
}
