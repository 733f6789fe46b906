/*
 * A fixed default skin, built purely from constant AppSkin constructor arguments.
 */
using GartaTo.Models;

namespace DalleVan.UI
{
  public class AppModelloDefaultSkin : AppSkin
  {
    public AppModelloDefaultSkin():base(0,0,0,0,"#ffffff",true,"#000000", "",null,"#E8E8E8",true,"#000000")
    {
       
    }

  }

}
