/*
 * Declares delegates that convert an input into a value, in an internal untyped form and a public
 * generic form.
 */
namespace ThirdParty.Json.LitJson
{
	internal delegate object ImporterFunc (object input);
	public delegate TValue ImporterFunc<TJson, TValue> (TJson input);

}
