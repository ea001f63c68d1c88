/*
 * A static row for a hero. It holds the hero's name, gender, look, icon and move speed, an amount
 * of silver, and a scene with x, y and radius. It also holds separate lists of pet ids, pet
 * descriptions and pet types.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.player.data
{
    public class Hero
    {
        public int id;
        public string name;
        public int gender;
        public string style;
        public string description;
        public int icon;
        public int moveSpeed;
        public List<int> petId;
        public int silver;
        public int sceneId;
        public float x;
        public float y;
        public float radius;
        public List<string> petDescription;
        public List<string> petType;
    }
}
