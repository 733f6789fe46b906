/*
 * An AppSkin subclass whose constructor passes only fixed constant arguments to the base.
 */
using GartaTo.Models;

namespace GartaTo.Commons.UI
{
    public class DefaultSkin : AppSkin
    {
        public DefaultSkin()
            : base(0,0,0,0,"#FFFFFF",true,"#FF7600","Teltador",null,"#FF6600",
            true,"#FFFFFF")
	    {
            
	    }

    }
}
