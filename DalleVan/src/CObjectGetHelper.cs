/*
 * Reads an Instance property, found by reflection on the object's runtime type, as T, or returns
 * null.
 */
using Java.Lang;

public static class CObjectGetHelper {
	public static T Cast<T>(this Java.Lang.Object obj) where T : class {
		var propertyInfo = ((object)obj).GetType().GetProperty("Instance");
		return propertyInfo == null ? null : propertyInfo.GetValue(obj, null) as T;
	}
}
