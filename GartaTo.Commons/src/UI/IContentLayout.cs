/*
 * Contract for a content view: asynchronous skin changes and content display through parameter
 * objects, plus synchronous instantiation and a modal flag.
 */
using System.Threading.Tasks;

namespace GartaTo.Commons.UI
{
    public interface IContentLayout
    {
        Task ChangeSkin (ChangeSkinParameters parameters);

		Task ShowContent (ShowContentParameters parameters);

		void InstantiateView ();

		void IsModalView (bool isModalView);
    }
}
