/*
 * Declares plain data structs for native interop: window data that holds handles, strings and two
 * nested label-plus-size pairs, and a record made only of integer fields and a handle. The three
 * enums declare no named members, so fields of those types carry raw int values.
 */
using System;
using System.Runtime.InteropServices;

internal enum NativeKind
{
}

internal enum NativeLayout
{
}

internal enum NativeStatus
{
}

/// <summary>
/// Struct fields marshal in declaration order, so reordering or inserting fields changes the native
/// layout. The LPTStr strings marshal at the platform's default character width.
/// </summary>
internal struct NativeWindowData
{
    public int Size;
    public int Flags;
    public NativeKind Kind;
    public int Style;
    public IntPtr Handle;
    public NativeLayout Layout;
    public Guid Identifier;
    public IntPtr Parent;
    [MarshalAs(UnmanagedType.LPTStr)]
    public string Title;
    [MarshalAs(UnmanagedType.LPTStr)]
    public string ClassName;
    public int Status;
    public NativeNamedValue Primary;
    public NativeNamedValue Secondary;
    [MarshalAs(UnmanagedType.LPTStr)]
    public string Caption;
    [MarshalAs(UnmanagedType.LPTStr)]
    public string Path;
}

internal struct NativeExtent
{
    public uint Width;
    public uint Height;
}

internal struct NativeNamedValue
{
    [MarshalAs(UnmanagedType.LPTStr)]
    public string Label;
    public NativeExtent Extent;
}

internal struct NativeRecord
{
    public IntPtr Handle;
    public int Index;
    public NativeStatus State;
    public int Reserved;
    public int Offset;
    public int Length;
    public int Priority;
}
