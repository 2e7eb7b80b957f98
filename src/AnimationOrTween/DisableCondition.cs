namespace AnimationOrTween
{
	/// <summary>
	/// Condition that must be met for the target game object to be disabled at the end of a tween.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Values share signs with Direction: -1 reverse, 0 none, 1 forward.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}
}
