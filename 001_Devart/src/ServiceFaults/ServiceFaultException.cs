/*
 * Exception for service faults that carries a message and a FaultCode property only this class can
 * set.
 */
using System;
using System.Runtime.CompilerServices;
using System.ServiceModel;

namespace ServiceFaults
{
	internal class ServiceFaultException : Exception
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ServiceFaultException(string message)
			: base(message)
		{
		}

		public FaultCode Code { get; private set; }
	}
}
