/*
 * A compact lineup split into first-row pets and bench pets.
 */
using System.Collections.Generic;

namespace com.obrevel.xy.modules.pet.dto
{
    public class ShortLineupDto
    {
        public List<ShortLineupPetDto> first;
        public List<ShortLineupPetDto> bench;
    }
}
