/*
 * Reads Spi settings from the configuration repository and turns them into single values or lists
 * of hardware-unit names. Two accessors take a Container and a name and return the stored value,
 * falling back to default(T) or an empty string; ParseParameterValue does the same at Spi module
 * level through the repository. GetHwUnitConfigSynchronous walks the jobs under the first
 * SpiDriver container and follows each job's device reference. GetHwUnitUsedDmaList checks the
 * module-wide SpiDmaMode flag before reading the SpiDma children of a given set. The repository is
 * fixed at construction, either passed in or taken from ObjectFactory, and the Instance singleton
 * uses the ObjectFactory one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elmerex.Generator.MCALConfGen.Data.CDFData;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;
using Elmerex.Generator.MCALConfGen.CrossCutting.ObjectFactory;
using Elmerex.Generator.SpiCommon.MapName;
using SpiMap = Elmerex.Generator.SpiCommon.MapName.Input.SpiMap;

namespace Elmerex.Generator.SpiCommon.Utils
{
    public class SpiX2xUtils : ISpiX2xUtils
    {
        /// <summary>
        /// Created at type initialization through the parameterless constructor, so ObjectFactory
        /// must be able to supply an IRepository when the class is first used.
        /// </summary>
        public static readonly SpiX2xUtils Instance = new SpiX2xUtils();

        /// <summary>
        /// Set once in the constructor and read by ParseParameterValue and the two list builders;
        /// the container-based accessors do not use it.
        /// </summary>
        private readonly IRepository repo;

        /// <summary>
        /// Both constructors are protected, so outside code goes through Instance, while subclasses
        /// can supply another repository through the overload below.
        /// </summary>
        protected SpiX2xUtils() : this(ObjectFactory.GetInstance<IRepository>())
        {
        }

        /// <param name="repository"></param>
        protected SpiX2xUtils(IRepository repository)
        {
            repo = repository;
        }

        /// <summary>
        /// Returns default(T) when the container is null, the name is null or empty, or the
        /// container has no value: null for string, false for bool and 0 for int. Otherwise it
        /// returns the value converted by Value&lt;T&gt;.
        /// </summary>
        public T GetValueOfParam<T>(Container con, string paramName)
        {
            T result = default(T);
            ItemValue paramValue = null;

            if (null != con && !string.IsNullOrEmpty(paramName))
            {
                paramValue = con.GetParameterValue(paramName);
                if (null != paramValue)
                {
                    result = paramValue.Value<T>();
                }
                else
                {
                    // Do nothing   
                }
            }
            else
            {
                // Do nothing
            }

            return result;
        }

        /// <summary>
        /// Unlike GetValueOfParam, the fallback here is string.Empty rather than null;
        /// GetHwUnitConfigSynchronous passes the result straight to the repository as a short-name
        /// path.
        /// </summary>
        public String GetValueOfReference(Container con, String refName)
        {
            String result = string.Empty;
            ItemValue refValue = null;

            if ((null != con) && (!string.IsNullOrEmpty(refName)))
            {
                refValue = con.GetReferenceValue(refName);
                if (null != refValue)
                {
                    result = refValue.Value<string>();
                }
                else
                {
                    // Do nothing
                }
            }
            else
            {
                // Do nothing
            }

            return result;
        }

        /// <summary>
        /// Rounds num up to the next multiple of alignMode. For 130 and 4, mod is 2, so the result
        /// is 130 + 2 = 132; 3 with 4 takes the smaller-than-alignment branch and gives 4; 128 with
        /// 4 is returned unchanged. If either argument is zero or below, the result is 0.
        /// </summary>
        public int AlignNumber(int num, int alignMode)
        {
            int numAfterAlign = 0;
            int mod = 0;

            //num = 130, align =4, -> return 132
            if ((0 < num) && (0 < alignMode))
            {
                mod = num % alignMode;
                if (0 < mod)
                {
                    if(num >= alignMode)
                    {
                        numAfterAlign = num + (alignMode - mod);
                    }
                    else
                    {
                        numAfterAlign = alignMode;
                    }
                }
                else
                {
                    numAfterAlign = num;
                }
            }

            return numAfterAlign;
        }

        /// <summary>
        /// Looks the name up at Spi module level instead of in a container, with the same
        /// default(T) fallback; GetHwUnitUsedDmaList relies on a missing SpiDmaMode reading as
        /// false.
        /// </summary>
        public T ParseParameterValue<T>(string paramName)
        {
            T result = default(T);
            ItemValue paramValue = null;

            if (!string.IsNullOrEmpty(paramName))
            {
                paramValue = repo.GetParameterValue(SpiMap.Spi, paramName);
                if (null != paramValue)
                {
                    result = paramValue.Value<T>();
                }
                else
                {
                    // Do nothing   
                }
            }
            else
            {
                // Do nothing
            }

            return result;
        }
        /// <summary>
        /// A null container gives string.Empty rather than the ASYNCHRONOUS default, so callers can
        /// tell a missing container from an unset value.
        /// </summary>
        public string GetSpiHwSynchronousValue(Container con)
        {
            string result = string.Empty;
            if (null != con)
            {
                result = this.GetValueOfParam<string>(con, SpiMap.SpiHwUnitSynchronous);
                if (string.IsNullOrEmpty(result))
                {
                    //  if value of  SpiHwUnitSynchronous is null, set value default is "ASYNCHRONOUS"
                    result = "ASYNCHRONOUS";
                }
            }
            else
            {
                // Do nothing
            }
            return result;
        }
        /// <summary>
        /// Get list of hw Unit configure synchronous
        /// </summary>
        /// <returns>List of hw Unit configure synchronous</returns>
        public List<string> GetHwUnitConfigSynchronous()
        {
            List<string> result = new List<string>();
            string spiHwUnitSynchronousValue = null;
            Container hwDeviceConfigContainer = null;
            string hwUnitValue = null;

            // Only the first SpiDriver container is searched. The result holds each hardware unit
            // once, in the order of its first synchronous job, and jobs whose device reference
            // resolves to no container are skipped.
            Container containerSPIConfigurationElements = repo.GetContainersByDefName(SpiMap.Spi, SpiMap.SpiDriver).FirstOrDefault();

            IList<Container> spiJobs = containerSPIConfigurationElements.GetChildsByDefName(SpiMap.SpiJob);
            foreach (Container spiJob in spiJobs)
            {
                string deviceAssignmentValue = GetValueOfReference(spiJob, SpiMap.SpiDeviceAssignment);
                hwDeviceConfigContainer = repo.GetContainerByShortNamePath(SpiMap.Spi, deviceAssignmentValue);
                if (null != hwDeviceConfigContainer)
                {
                    hwUnitValue = this.GetValueOfParam<string>(hwDeviceConfigContainer, SpiMap.SpiHwUnit);
                    spiHwUnitSynchronousValue = this.GetValueOfParam<string>(spiJob, SpiMap.SpiHwUnitSynchronous);
                    // The match is exact and case-sensitive. The flag comes from the job but the
                    // unit name comes from its device, so a unit shared by several jobs is listed
                    // if any one of them is synchronous.
                    if (!string.IsNullOrEmpty(spiHwUnitSynchronousValue) && spiHwUnitSynchronousValue.Equals("SYNCHRONOUS") && !result.Contains(hwUnitValue))
                    {
                        // Add each HW Unit in result
                        result.Add(hwUnitValue);
                    }
                    else
                    {
                        // Do nothing
                    }
                }
                else
                {
                    // Do nothing
                }
            }
            return result;
        }

        public List<string> GetHwUnitUsedDmaList(Container cfgSet)
        {
            bool dmaMode = false;
            IList<Container> spiDmaList = null;
            List<string> result = new List<string>();
            // A module-wide flag read through the repository rather than from cfgSet; when it is
            // false or missing, the method returns an empty list without reading cfgSet.
            dmaMode = this.ParseParameterValue<bool>(SpiMap.SpiDmaMode);
            if (dmaMode)
            {
                spiDmaList = new List<Container>();
                spiDmaList = cfgSet.GetChildsByDefName(SpiMap.SpiDma);

                foreach (Container spiDma in spiDmaList)
                {
                    // Keeps the text before the first underscore, so "A_x" and "A_y" both give "A"
                    // and add one entry; a value with no underscore is kept whole, and an empty
                    // prefix is skipped.
                    string hwUnitValue = this.GetValueOfParam<string>(spiDma, SpiMap.SpiDmaHwUnit).Split('_').FirstOrDefault();
                    if (!string.IsNullOrEmpty(hwUnitValue) && !result.Contains(hwUnitValue))
                    {
                        result.Add(hwUnitValue);
                    }
                    else
                    {
                        // Do nothing
                    }
                }
            }
            //dma not mode , do nothing
            else
            {
                // Do nothing
            }
            return result;
        }
    }
}
