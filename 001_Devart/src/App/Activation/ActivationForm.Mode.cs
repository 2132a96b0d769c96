namespace App.Activation
{
	internal partial class ActivationForm
	{
		/// <summary>
		/// What the activation dialog shows: the key entry, the manual request, an activation in
		/// progress, or the licence once activated.
		/// </summary>
		internal enum ActivationMode
		{
			Online,
			Manual,
			Processing,
			Completed
		}
	}
}
