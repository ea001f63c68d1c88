public class PetPropertyUtils
{
}
