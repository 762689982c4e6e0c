namespace LORRORO.Interfaces
{
	// IsActive should return True or False if the screen reader is active, or null if it can't figure out the answer.

	public interface ISemanticScreenReader
	{
		/// <summary>
		/// Null means the state is unknown; callers must not treat it as false.
		/// </summary>
		bool? IsActive();
		void Announce(string text);
	}
}
