/*
 * Imports a hidden, dispatch-only COM interface with three methods, which are bound by DispId
 * rather than by name, so the numbers must match the component.
 */
namespace GADGETXLIB2Lib
{

    using System;
    using System.Runtime.InteropServices;


    [Guid("65e3560b-5128-47a6-ac4f-ee58a77da9f7")]
    [TypeLibType(((short)(4112)))]
    [InterfaceType(((short)(2)))]
    [ComImport()]
    public interface _DGXMeter
    {

        /// <summary>
        /// TypeLibFunc 64 marks this method hidden in the type library.
        /// </summary>
        [DispId(31)]
        [TypeLibFunc(((short)(64)))]
        void SetToDefaultSize();

        [DispId(32)]
        [TypeLibFunc(((short)(64)))]
        void SetCachedBodyFree();

        [DispId(-552)]
        void AboutBox();
    }
}
