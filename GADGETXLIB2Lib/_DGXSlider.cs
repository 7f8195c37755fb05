/*
 * Imports a hidden, dispatch-only COM interface with three methods, which are bound by DispId
 * rather than by name, so the numbers must match the component.
 */
namespace GADGETXLIB2Lib
{

    using System;
    using System.Runtime.InteropServices;


    [TypeLibType(((short)(4112)))]
    [Guid("1ec17985-1fb4-40bf-b364-215cf32cce62")]
    [InterfaceType(((short)(2)))]
    [ComImport()]
    public interface _DGXSlider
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
