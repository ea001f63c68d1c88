/// <summary>
/// The pool of the game's models that a model's references component can be set up with
/// (ModelrRefComponent.Setup).
/// </summary>
public class GamePoolManager
{
}
