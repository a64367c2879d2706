/*
 * Fixes the U2A16 sector-count bounds at 1 and 128 and overrides the ERR092028 check. The check
 * visits each FlsSector container and fails a start address that is not a multiple of the sector
 * size, or that exceeds a limit equal to a fixed end minus the sectors' total bytes. Every failure
 * appends a message to one shared result and marks it Error. The sector-count ranges split on the
 * same 64 and 0x40000 boundaries as the U2A16 ComputeRRFDDfEnd.
 */
using System.Collections.Generic;
using Elmerex.Generator.FlsCommon.Properties;
using Elmerex.Generator.FlsU2x.Common.Validation;
using Elmerex.Generator.MCALConfGen.Business.Validation;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;

namespace Elmerex.Generator.FlsU2x.U2A16.Validation
{
  [ObjectFactory(AutoSarVersion = "4.3.1", Version = "1.0.0", Variant = "U2x", Device = "R7F702300EABA, R7F702300EBBB, R7F702300EBBG, R7F702300AFABA, R7F702300AEBBB, R7F702300AEBBC, R7F702300BEBBC, R7F702300BEBBB, R7F702300BFABA")]
  public class FlsU2A16Validation : FlsU2xValidation
  {
    #region Singleton instance

    public static readonly FlsU2A16Validation Instance = new FlsU2A16Validation();

    #endregion

    /// <summary>
    /// Computes MaxNumberOfSector.
    /// </summary>
    protected override long? MaxNumberOfSector()
    {
      // 128 is the top of the 65-to-128 range that the ERR092028 check and ComputeRRFDDfEnd
      // handle.
      return 128;
    }

    /// <summary>
    /// Computes MinNumberOfSector. 
    /// </summary>
    protected override long? MinNumberOfSector()
    {
      // The lowest sector count that either ranged branch accepts.
      return 1;
    }

      /// <summary>
      /// Generation check for ERR092028.
      /// </summary>
      [ValidationRule(0.0f, PreIntermediationValidation = true, Order = 1.0f)]
      protected override ValidationResult CheckERR092028()
      {
          // Starts as OK with code 28; messages from all sectors accumulate here, and once set to
          // Error the type is never reset.
          ValidationResult res = new ValidationResult
          {
              Type = ValidationResult.MessageType.OK,
              Code = 28,
              ModuleId = BasicConfiguration.ModuleId
          };

          // Each FlsSector container is checked on its own, using its own count, size and start
          // address.
          IList<Container> FlsSectors = Repository.GetContainersByDefName(BasicConfiguration.ModuleName, "FlsSector");
          foreach (Container container in FlsSectors)
          {
              ItemValue value1 = container.GetParameterValue("FlsNumberOfSectors");
              ItemValue value2 = container.GetParameterValue("FlsSectorSize");
              ItemValue value3 = container.GetParameterValue("FlsSectorStartaddress");
              // A non-zero remainder means the start address is not aligned to the sector size;
              // this alone is enough to fail in every branch.
              long value4 = value3.Value<long>() % value2.Value<long>();
              // Counts 65 to 128 use an end of 0x80000. For example, 128 sectors of 0x1000 give a
              // limit of 0, so only start 0 passes.
              if ((64 < value1.Value<long>()) && (129 > value1.Value<long>()))
              {
                  long appNumberSector = 0x80000 - (value1.Value<long>() * value2.Value<long>());
                  if ((value4 != 0) || (value3.Value<long>() > appNumberSector))
                  {
                      Configuration cfg = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                      // If the configuration is missing or has no short name, nothing is recorded
                      // and the result keeps its current type.
                      if (null != cfg && !string.IsNullOrEmpty(cfg.ShortName))
                      {
                          res.Type = ValidationResult.MessageType.Error;
                          // The format arguments are the sector's short name, the lower address 0,
                          // the computed limit, the CDF file name and the container path.
                          res.Message.Add(string.Format(FlsResources.ERR092028, new object[] { container.ShortName, 0, appNumberSector, Repository.GetCdfFileName(cfg.ShortName), container.Path }));
                      }
                  }
              }
              else if ((0 < value1.Value<long>()) && (65 > value1.Value<long>()) && !(0x40000 > value3.Value<long>()))
              {
                  // Counts 1 to 64 starting at or above 0x40000 also use the 0x80000 end but
                  // report 0x40000 as the lower address. For example, 64 sectors of 0x1000 give a
                  // limit of 0x40000, so only start 0x40000 passes.
                  long appNumberSector = 0x80000 - (value1.Value<long>() * value2.Value<long>());
                  if ((value4 != 0) || (value3.Value<long>() > appNumberSector))
                  {
                      Configuration cfg = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                      if (null != cfg && !string.IsNullOrEmpty(cfg.ShortName))
                      {
                          res.Type = ValidationResult.MessageType.Error;
                          res.Message.Add(string.Format(FlsResources.ERR092028, new object[] { container.ShortName, 0x40000, appNumberSector, Repository.GetCdfFileName(cfg.ShortName), container.Path }));
                      }
                  }
              }
              else if ((0 < value1.Value<long>()) && (65 > value1.Value<long>()) && !(0 > value3.Value<long>()))
              {
                  // Counts 1 to 64 below 0x40000 use an end of 0x40000. For example, 32 sectors of
                  // 0x1000 leave a limit of 0x20000. Counts outside 1 to 128, or negative start
                  // addresses, match no branch and are never checked.
                  long appNumberSector = 0x40000 - (value1.Value<long>() * value2.Value<long>());
                  if ((value4 != 0) || (value3.Value<long>() > appNumberSector))
                  {
                      Configuration cfg = Repository.GetConfiguration(BasicConfiguration.ModuleName);
                      if (null != cfg && !string.IsNullOrEmpty(cfg.ShortName))
                      {
                          res.Type = ValidationResult.MessageType.Error;
                          res.Message.Add(string.Format(FlsResources.ERR092028, new object[] { container.ShortName, 0, appNumberSector, Repository.GetCdfFileName(cfg.ShortName), container.Path }));
                      }
                  }
              }
          }

          // Returns OK with no messages only if every sector passed, or if a failing sector could
          // not be reported.
          return res;
      }
}
}
