using System.Collections.Specialized;
using System.Web;

/// <summary>
/// A message written as URL parameters (name=value&amp;name=value), such as a forms ticket's user data.
/// </summary>
public class URLMessage
{
    private NameValueCollection parameters;

    public URLMessage(string message)
    {
        parameters = HttpUtility.ParseQueryString(message);
    }

    /// <summary>The decoded value of the named parameter, or defaultValue where it is absent.</summary>
    public string GetParam(string name, string defaultValue)
    {
        return parameters[name] ?? defaultValue;
    }
}
