public class PetMixResultCell
{
}
