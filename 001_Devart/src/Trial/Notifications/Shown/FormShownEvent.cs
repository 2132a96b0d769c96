/*
 * Parameterless presentation event that signals a form has been shown.
 */
using Devart.Shell;

using System;

namespace Trial.Notifications.Shown
{
    internal class FormShownEvent : CompositePresentationEvent<EventArgs>
    {
    }
}
