public class MainPremiusView
{
}
