public class PetHandBookController
{
}
