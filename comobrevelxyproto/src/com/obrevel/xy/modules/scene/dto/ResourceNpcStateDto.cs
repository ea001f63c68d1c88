using System.Collections.Generic;

namespace com.obrevel.xy.modules.scene.dto
{
    /// <summary>
    /// A guild battle resource point's state: the seats around it.
    /// </summary>
    public class ResourceNpcStateDto : NpcStateDto
    {
        public List<ResourceSeatDto> seats;
    }
}
