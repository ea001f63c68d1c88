// claimed by helper F2, being written
public class BaseUIInfo
{
}
