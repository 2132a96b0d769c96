/*
 * Parameterless presentation event that signals a form is closing.
 */
using Devart.Shell;

using System;

namespace Trial.Notifications.Closing
{
    internal class FormClosingEvent : CompositePresentationEvent<EventArgs>
    {
    }
}
