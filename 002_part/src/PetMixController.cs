public class PetMixController
{
}
