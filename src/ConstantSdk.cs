using System.Collections.Generic;
using Newtonsoft.Json;
using SDK.Api;

/// <summary>
/// The SDK control that the scenes share, and the cross-promotion entries that it answered.
/// </summary>
public class ConstantSdk {

	public static SDKControl sdkControl = new SDKControl ();

	/// <summary>
	/// Read from getMoreApp, a JSON array of entries; an empty or missing answer leaves it null.
	/// </summary>
	public static List<MoreApp> listMoreApp = JsonConvert.DeserializeObject<List<MoreApp>> (sdkControl.getMoreApp () ?? string.Empty);
}
