/*
 * Tests whether the assembly that defines int has a full name ending with a suffix looked up in
 * StringResources, upper-casing both sides so the match ignores case.
 */
using System;
using System.Reflection;

public sealed class RuntimeDetection
{
    public RuntimeDetection()
    {
        
    }

    public static bool MatchesRuntimeSignatureOne()
    {
        Assembly assembly = typeof(int).Assembly;
        if ((assembly != null) && assembly.FullName.ToUpper().EndsWith(StringResources.GetString(-327614982).ToUpper()))
        {
            return true;
        }
        return false;
    }

    public static bool MatchesRuntimeSignatureTwo()
    {
        Assembly assembly = typeof(int).Assembly;
        // Same suffix test as the first method, but with a different resource key.
        if ((assembly != null) && assembly.FullName.ToUpper().EndsWith(StringResources.GetString(-327615021).ToUpper()))
        {
            return true;
        }
        return false;
    }
}
