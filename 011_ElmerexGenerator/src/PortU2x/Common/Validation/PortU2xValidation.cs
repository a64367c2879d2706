/*
 * Declares a validation type for this port that adds nothing to the shared common validation base.
 */
namespace Elmerex.Generator.PortU2x.Common.Validation
{
    public class PortU2xValidation : PortCommon.Validation.CommonValidation
    {
        public PortU2xValidation() { }
    }
}
