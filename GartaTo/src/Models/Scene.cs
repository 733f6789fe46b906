namespace GartaTo.Models
{
    public class Scene : BaseScene
    {
        public Scene(int id, int crsId) : base(id, crsId)
        {
        }
    }
}
