using System;

namespace DalleVan
{
    /// <summary>
    /// A TickTimer's tick, with the seconds that remain.
    /// </summary>
    public delegate void TickEventHandler(object sender, EventArgs e, int remainingTime);
}
