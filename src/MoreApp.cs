/// <summary>
/// One cross-promotion entry: the icon's url and the url that a click opens.
/// </summary>
public class MoreApp {

	public string icon;
	public string url;
}
