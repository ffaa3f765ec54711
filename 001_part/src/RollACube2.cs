using UnityEngine;

/// <summary>
/// The second cube: rolls as RollACube does, but is blocked only by its own flags, which WBlock2
/// sets, so walls never block the other cube.
/// </summary>
public class RollACube2 : RollACube 
{
	public new static bool Wblock;
	public new static bool Ablock;
	public new static bool Sblock;
	public new static bool Dblock;

	protected override bool Blocked(char side) 
	{
		return side == 'W' ? Wblock : side == 'A' ? Ablock : side == 'S' ? Sblock : Dblock;
	}
}
