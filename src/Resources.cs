using System.Drawing;

/// <summary>
/// Images of the login screen. The art is missing: each is a blank placeholder sized for its picture box.
/// </summary>
public static class Resources
{
    public static Image ShadowHeadBG() { return new Bitmap(352, 80); }

    public static Image ShadowHeadBGSmall() { return new Bitmap(176, 40); }

    public static Image Logo() { return new Bitmap(128, 80); }

    public static Image LogoSmall() { return new Bitmap(64, 40); }

    public static Image cornertopleft() { return new Bitmap(10, 10); }

    public static Image cornertopright() { return new Bitmap(10, 10); }

    public static Image cornerdownleft() { return new Bitmap(10, 10); }

    public static Image cornerdownright() { return new Bitmap(10, 10); }
}
