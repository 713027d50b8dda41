/// <summary>
/// Pairs a placeholder text with its localized text. Both are public fields, and the two get-only
/// properties return their current values.
/// </summary>
public sealed class PhotoItem
{
    public string PlaceHolderText;
    public string LocalizedText;

    public PhotoItem(string placeHolderText, string localizedText)
    {
        PlaceHolderText = placeHolderText;
        LocalizedText = localizedText;
    }

    public string getPlaceHolder
    {
        get
        {
            return PlaceHolderText;
        }
    }

    public string getLocalizedName
    {
        get
        {
            return LocalizedText;
        }
    }
}
