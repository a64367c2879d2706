namespace Elmerex.Generator.EthCommon.MapName
{
    //Intermediate
    public class Intermediate
    {
    }
}
