/*
 * Declares a contract for content that can hand back its body as a byte array.
 */
namespace DraneTix.WebService
{
	interface IHttpProgressContent
	{
		byte[] GetContentBytes ();
	}
}
