/*
 * Fixes the U2A6 sector-count bounds at 1 and 48 and overrides the ERR092028 check for each
 * FlsSector container. A start address fails when it is not a multiple of the sector size or
 * exceeds a limit derived from the count and size. Each failure adds a message to one shared
 * result and switches it to Error. In the middle branch, the values reported in the message can
 * differ from the limit used in the test.
 */
using System.Collections.Generic;
using Elmerex.Generator.FlsCommon.Properties;
using Elmerex.Generator.FlsU2x.Common.Validation;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;

namespace Elmerex.Generator.FlsU2x.U2A6.Validation
{
  [ObjectFactory(AutoSarVersion = "4.3.1", Version = "1.0.0", Variant = "U2x", Device = "R7F702302FABB, R7F702302FAFK, R7F702302FABD, R7F702302FAFM")]
  public class FlsU2A6Validation : FlsU2xValidation
  {
    #region Singleton instance

    public static readonly FlsU2A6Validation Instance = new FlsU2A6Validation();

    #endregion

    /// <summary>
    /// Computes MaxNumberOfSector.
    /// </summary>
    protected override long? MaxNumberOfSector()
    {
      // 48 is the top of the 33-to-48 range handled by the ERR092028 check and ComputeRRFDDfEnd.
      return 48;
    }

        /// <summary>
        /// Computes MinNumberOfSector. 
        /// </summary>
        protected override long? MinNumberOfSector()
        {
            // The lowest count either ranged branch accepts.
            return 1;
        }

      /// <summary>
      /// Generation check for ERR092028.
      /// </summary>
      [ValidationRule(0.0f, PreIntermediationValidation = true, Order = 1.0f)]
      protected override ValidationResult CheckERR092028()
      {
          // Starts as OK with code 28; every failing sector appends to this same result.
          ValidationResult res = new ValidationResult
          {
              Type = ValidationResult.MessageType.OK,
              Code = 28,
              ModuleId = BasicConfiguration.ModuleId
          };

          // The check runs per container, using each sector's own count, size and start address.
          IList<Container> FlsSectors = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "FlsSector");
          foreach (Container container in FlsSectors)
          {
              ItemValue value1 = container.GetParameterValue("FlsNumberOfSectors");
              ItemValue value2 = container.GetParameterValue("FlsSectorSize");
              ItemValue value3 = container.GetParameterValue("FlsSectorStartaddress");
              // A non-zero remainder marks a start address that is not aligned to the sector size,
              // and it fails in every branch.
              long value4 = value3.Value<long>() % value2.Value<long>();
              // Counts 33 to 48 use an end of 0x30000. For example, 48 sectors of 0x1000 leave a
              // limit of 0, so only start 0 passes.
              if ((32 < value1.Value<long>()) && (49 > value1.Value<long>()))
              {
                  long appNumberSector = 0x30000 - (value1.Value<long>() * value2.Value<long>());
                  if ((value4 != 0) || (value3.Value<long>() > appNumberSector))
                  {
                      Configuration cfg = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                      // A missing configuration or empty short name suppresses the message, and
                      // the result type stays as it was.
                      if (null != cfg && !string.IsNullOrEmpty(cfg.ShortName))
                      {
                          res.Type = ValidationResult.MessageType.Error;
                          // The arguments are the short name, lower address 0, the limit, the CDF
                          // file name and the container path.
                          res.Message.Add(string.Format(FlsResources.ERR092028, new object[] { container.ShortName, 0, appNumberSector, Repository.GetCdfFileName(cfg.ShortName), container.Path }));
                      }
                  }
              }
              else if ((0 < value1.Value<long>()) && (33 > value1.Value<long>()) && !(0x20000 > value3.Value<long>()))
              {
                  // Counts 1 to 32 at or above 0x20000 are tested against 0x30000 minus the
                  // sectors' bytes. For example, 16 sectors of 0x1000 give a limit of 0x20000, so
                  // only start 0x20000 passes.
                  long appNumberSector = 0x30000 - (value1.Value<long>() * value2.Value<long>());
                  // offset and alient feed only the message; the test below uses appNumberSector
                  // either way.
                  long offset = (0x20000);
                  long alient = appNumberSector;
                  // Above 16 sectors, the reported range becomes 0 to (32 - n) * size. For
                  // example, 20 sectors of 0x1000 report 0xC000.
                  if (16 < value1.Value<long>())
                  {
                      offset = 0;
                      alient = 0x20 * value2.Value<long>() - (value1.Value<long>() * value2.Value<long>());
                  }
                  // The pass/fail test for this branch.
                  if ((value4 != 0) || (value3.Value<long>() > appNumberSector))
                  {
                      Configuration cfg = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                      if (null != cfg && !string.IsNullOrEmpty(cfg.ShortName))
                      {
                          res.Type = ValidationResult.MessageType.Error;
                          res.Message.Add(string.Format(FlsResources.ERR092028, new object[] { container.ShortName, offset, alient, Repository.GetCdfFileName(cfg.ShortName), container.Path }));
                      }
                  }
              }
              else if ((0 < value1.Value<long>()) && (33 > value1.Value<long>()) && !(0 > value3.Value<long>()))
              {
                  // Counts 1 to 32 below 0x20000 get a limit of (32 - n) * size. For example, 16
                  // sectors of 0x1000 give 0x10000. Counts outside 1 to 48 and negative starts are
                  // not checked.
                  long appNumberSector = 0x20 * value2.Value<long>() - (value1.Value<long>() * value2.Value<long>());
                  if ((value4 != 0) || (value3.Value<long>() > appNumberSector))
                  {
                      Configuration cfg = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                      if (null != cfg && !string.IsNullOrEmpty(cfg.ShortName))
                      {
                          res.Type = ValidationResult.MessageType.Error;
                          // The lower address reported here is 0.
                          res.Message.Add(string.Format(FlsResources.ERR092028, new object[] { container.ShortName, 0, appNumberSector, Repository.GetCdfFileName(cfg.ShortName), container.Path }));
                      }
                  }
              }
          }

          // The result is Error if any sector produced a message; otherwise it stays OK.
          return res;
      }
}
}
