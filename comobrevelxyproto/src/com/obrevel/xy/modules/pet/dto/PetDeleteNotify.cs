/*
 * A push that carries the string ids of the pets to delete.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.pet.dto
{
    public class PetDeleteNotify
    {
        public List<string> arrPetIds;
    }
}
