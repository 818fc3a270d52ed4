/*
 * Declares an IDispatch COM event interface with one string-argument method.
 */
using System.Runtime.InteropServices;

namespace GSCtrl
{
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ISerialEvent
    {
        [DispId(5)]
        void dEvent(string value);
    }
}
