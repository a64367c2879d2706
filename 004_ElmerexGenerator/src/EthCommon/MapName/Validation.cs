namespace Elmerex.Generator.EthCommon.MapName
{
    //Validation 

    public class Validation
    {
    }
}
