/*
 * Notice of a target point and move speed for the listed players in a scene.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.scene.dto
{
    public class PlanWalkPointNotify
    {
        public int sceneId;
        public float x;
        public float y;
        public float moveSpeed;
        public List<int> playerId;
    }
}
