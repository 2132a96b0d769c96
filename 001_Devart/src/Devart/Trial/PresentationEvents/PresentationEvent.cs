/*
 * Composite presentation event whose payload is an ActivationRequest; it adds no members.
 */
using Devart.Shell;

namespace Devart.Trial.PresentationEvents
{
	internal class PresentationEvent : CompositePresentationEvent<ActivationRequest> { }
}
