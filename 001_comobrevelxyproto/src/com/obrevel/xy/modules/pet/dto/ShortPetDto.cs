namespace com.obrevel.xy.modules.pet.dto
{
    public class ShortPetDto
    {
    }
}
