/*
 * Single contract for querying whether an internet connection is available.
 */
namespace GartaTo.Commons.Logic
{
	public interface IConnectionListener
    {
        bool IsInternetConnectionAvailable();
    }
}
