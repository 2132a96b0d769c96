/*
 * Holds one Certificate that callers read with GetState and replace with SetState; the
 * parameterless constructor starts it as null.
 */
namespace CryptoTransforms
{
	internal class ClientCertificateSelector
	{

		private Certificate _consistency;

		public ClientCertificateSelector()
			: this(null)
		{
		}

		public ClientCertificateSelector(Certificate state)
		{
			this._consistency = state;
		}

		[System.Runtime.CompilerServices.SpecialName]
		public Certificate GetState()
		{
			return _consistency;
		}


		[System.Runtime.CompilerServices.SpecialName]
		public void SetState(Certificate state)
		{
			this._consistency = state;
		}
	}
}
