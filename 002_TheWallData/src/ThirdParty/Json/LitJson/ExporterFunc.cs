/*
 * Declares delegates that write an object to a JsonWriter, in an internal untyped form and a
 * public generic form.
 */
using LitJson;

namespace ThirdParty.Json.LitJson
{
	internal delegate void ExporterFunc (object obj, JsonWriter writer);
	public delegate void ExporterFunc<T> (T obj, JsonWriter writer);

}
