/*
 * Defines two data records for activity events: an event with grade bounds, count, points and an
 * integer parameter list, and a process step with a point threshold.
 */
using System;
using System.Collections.Generic;

namespace com.obrevel.xy.modules.active.data
{
    public class ActiveEvent
    {
        public int id;
        public int orderNo;
        public String name;
        public int minGrade;

        public int count;
        public int point;
        /// <summary>
        /// Nothing here creates the list, so param stays null until it is assigned.
        /// </summary>
        public List<int> param;
        public int logicId;
        public int maxGrade;

        public int itemConfigId;

    }

    public class ActiveProcess
    {
        public int id;
        public int needPoint;
        public int itemConfigId;
    }

}
