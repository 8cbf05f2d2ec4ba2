namespace Reporting
{
	/// <summary>
	/// Where a calculation run stands; Module1 keeps the current one.
	/// </summary>
	internal static class Progress
	{
		internal enum State
		{
			Idle,
			Analysing,
			Choosing,
			Finished
		}
	}
}
