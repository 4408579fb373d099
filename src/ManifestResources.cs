/*
 * Reads text resources embedded in the assembly that contains App, each by a name built from a
 * shared prefix and a per-resource name, both fetched by numeric ID from StringResources. Each
 * public reader formats its own template with the prefix and its name, then passes the result to
 * ReadResource, which returns the whole resource as a string.
 */
using System.IO;
using System.Reflection;
using mirivel;

/// <summary>
/// Reads text resources embedded in the application assembly.
/// </summary>
class ManifestResources
{
    /// <summary>
    /// All names are fetched once, when the class is first used, and reused by every call.
    /// </summary>
    private static string _resourcePrefix = StringResources.GetString(4904);
    private static string _mainResourceName = StringResources.GetString(4932);
    private static string _platformResourceName = StringResources.GetString(4977);
    private static string _versionResourceName = StringResources.GetString(4973);
    private static string _kindResourceName = StringResources.GetString(5017);
    private static string _sizeResourceName = StringResources.GetString(4995);
    private static string _nameResourceName = StringResources.GetString(5041);
    private static string _extensionResourceName = StringResources.GetString(5051);

    public static string ReadMainResource()
    {
        return ReadResource(string.Format(StringResources.GetString(11496), _resourcePrefix, _mainResourceName));
    }

    public static string ReadVersionResource()
    {
        return ReadResource(string.Format(StringResources.GetString(4880), _resourcePrefix, _versionResourceName));
    }

    public static string ReadPlatformResource()
    {
        return ReadResource(string.Format(StringResources.GetString(4888), _resourcePrefix, _platformResourceName));
    }

    public static string ReadExtensionResource()
    {
        return ReadResource(string.Format(StringResources.GetString(4864), _resourcePrefix, _extensionResourceName));
    }

    /// <summary>
    /// Uses the same name as ReadExtensionResource; only the format template ID differs.
    /// </summary>
    public static string ReadAlternateExtensionResource()
    {
        return ReadResource(string.Format(StringResources.GetString(4872), _resourcePrefix, _extensionResourceName));
    }

    public static string ReadKindResource()
    {
        return ReadResource(string.Format(StringResources.GetString(4912), _resourcePrefix, _kindResourceName));
    }

    public static string ReadSizeResource()
    {
        return ReadResource(string.Format(StringResources.GetString(4920), _resourcePrefix, _sizeResourceName));
    }

    public static string ReadNameResource()
    {
        return ReadResource(string.Format(StringResources.GetString(4896), _resourcePrefix, _nameResourceName));
    }

    private static string ReadResource(string resourceName)
    {
        string text = null;

        // GetManifestResourceStream returns null when no resource has the name, and StreamReader
        // then throws ArgumentNullException, so a wrong name ends in an exception, not a null
        // result; the using block disposes the reader and its stream.
        using (var reader = new StreamReader(typeof(App).GetTypeInfo().Assembly.GetManifestResourceStream(resourceName)))
        {
            text = reader.ReadToEnd();
        }

        return text;
    }
}
