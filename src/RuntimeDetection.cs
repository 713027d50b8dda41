using System;
using System.Reflection;

public sealed class RuntimeDetection
{
    public RuntimeDetection()
    {
        
    }

    public static bool MatchesRuntimeSignatureOne()
    {
        // The assembly defining int identifies which core library is running.
        Assembly assembly = typeof(int).Assembly;
        // Name is uppercased before comparing, so the suffix must be upper case to ever match.
        if ((assembly != null) && assembly.FullName.ToUpper().EndsWith(StringResources.aho(-327614982)))
        {
            return true;
        }
        return false;
    }

    public static bool MatchesRuntimeSignatureTwo()
    {
        Assembly assembly = typeof(int).Assembly;
        if ((assembly != null) && assembly.FullName.ToUpper().EndsWith(StringResources.aho(-327615021)))
        {
            return true;
        }
        return false;
    }
}
