public class PetLineupModel
{
}
