namespace NewUnits
{
	/// <summary>
	/// The kind of a wave, the first argument of a WaveData.
	/// </summary>
	public static class WaveTypes
	{
		public const int Normal = 0;
	}
}
