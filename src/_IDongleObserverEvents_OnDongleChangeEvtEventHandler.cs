/*
 * Parameterless handler signature; ComVisible(false) keeps it out of COM.
 */
using System.Runtime.InteropServices;

namespace ENCX
{
    [ComVisible(false)]
    public delegate void _IDongleObserverEvents_OnDongleChangeEvtEventHandler();
}
