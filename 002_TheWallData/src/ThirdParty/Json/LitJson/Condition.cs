/*
 * Defines five internal JSON condition values, visible only inside this assembly.
 */
namespace ThirdParty.Json.LitJson
{
	internal enum Condition
	{
		InArray,
		InObject,
		NotAProperty,
		Property,
		Value
	}
}
