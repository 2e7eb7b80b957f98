namespace AnimationOrTween
{
	/// <summary>
	/// Direction the tweening process should take. Forward, reverse or based on the toggle state.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Reverse and Forward are -1 and +1, so the sign gives the direction. Toggle is 0.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}
}
