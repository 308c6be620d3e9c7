/// <summary>
/// Movement mode; Update moves the hero only in Walk, and Jump waits for a stop.
/// </summary>
internal enum MoveState
{
	Idle,
	Walk,
	Jump
}
