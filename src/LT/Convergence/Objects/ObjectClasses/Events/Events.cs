using System;
using System.ComponentModel;

namespace Dallatia.Electrical.LT.Convergence.Objects.ObjectClasses.Events
{
    // Summary:
    //     A Callback delegate to receive status events back from application calls for class methods
    //
    // Parameters:
    //   theMessage:
    //     A success/error status message
    [Serializable]
    public delegate void EventDelegateStatus(short theMessage);

    // Summary:
    //     A Callback delegate to receive property change notifications
    //
    // Parameters:
    //   source:
    //     The object whose property changed
    //   args:
    //     The details of the change
    public delegate void PropertyChangedEventHandler(object source, PropertyChangedEventArgs args);
}
