/*
 * Computes the U2x flash driver's intermediate items from the register and parameter repository:
 * on/off switches, FHVE support, ICFLENDNM addresses, the interrupt mask register address and mask
 * values, and FACI1 RFD addresses. Methods marked IntermediateItem return one named item, or null
 * when the needed register or address is absent. The mask register pair is built in
 * ComputeIMRAddress and wrapped by ComputepFlEndImrAddressBaseICFLENDNMIMR only when interrupts
 * are enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData;
using Elmerex.Generator.MCALConfGen.Data.IntermediateData.Items;
using Elmerex.Generator.MCALConfGen.CrossCutting.Util;
using Elmerex.Generator.MCALConfGen.Data.CDFData.Items;

namespace Elmerex.Generator.FlsU2x.Common.Intermediate
{
    public class FlsU2xIntermediate : FlsCommon.Intermediate.FlsX2xIntermediate
    {
        [IntermediateItem(116)]
        protected override BaseIntermediateItem ComputeFlsParamsOnOff()
        {
            // Each key is a configuration parameter name and each value is the macro it is
            // published as; the names need not match, as with FlsUseInterrupts, which maps to
            // FLS_INTERRUPT_MODE. Repo.ComputeOnOffParams turns the whole table into one item.
            var macroPrParams = new Dictionary<string, string>() {
                                                                     { "FlsVersionInfoApi"                 , "FLS_VERSION_INFO_API" }, 
                                                                     { "FlsCancelApi"                      , "FLS_CANCEL_API" }, 
                                                                     { "FlsCompareApi"                     , "FLS_COMPARE_API" }, 
                                                                     { "FlsSetModeApi"                     , "FLS_SET_MODE_API" }, 
                                                                     { "FlsGetStatusApi"                   , "FLS_GET_STATUS_API" }, 
                                                                     { "FlsGetJobResultApi"                , "FLS_GET_JOB_RESULT_API" }, 
                                                                     { "FlsVersionCheckExternalModules"    , "FLS_VERSION_CHECK_EXT_MODULES" }, 
                                                                     { "FlsCriticalSectionProtection"      , "FLS_CRITICAL_SECTION_PROTECTION" }, 
                                                                     { "FlsBlankCheckApi"                  , "FLS_BLANKCHECK_API" }, 
                                                                     { "FlsReadImmediateApi"               , "FLS_READIMMEDIATE_API" }, 
                                                                     { "FlsSuspendApi"                     , "FLS_SUSPEND_API" }, 
                                                                     { "FlsResumeApi"                      , "FLS_RESUME_API" }, 
                                                                     { "FlsDeInitApi"                      , "FLS_DEINIT_API" }, 
                                                                     { "FlsDevErrorDetect"                 , "FLS_DEV_ERROR_DETECT" }, 
                                                                     { "FlsTimeoutMonitoringEnable"        , "FLS_TIMEOUT_MONITORING_ENABLE" }, 
                                                                     { "FlsUseInterrupts"                  , "FLS_INTERRUPT_MODE" }, 
                                                                     { "FlsEccCheck"                       , "FLS_ECC_CHECK" }, 
                                                                     { "FlsRuntimeErrorDetect"             , "FLS_RUNTIME_ERROR_DETECT" }, 
                                                                     { "FlsInterruptConsistencyCheck"      , "FLS_INTERRUPT_CONSISTENCY_CHECK" }, 
                                                                     { "FlsEraseVerificationEnabled"       , "FLS_ERASE_VERIFICATION_ENABLED" }, 
                                                                     { "FlsWriteVerificationEnabled"       , "FLS_WRITE_VERIFICATION_ENABLED" }, 
                                                                     { "FlsTimeoutSupervisionEnabled"      , "FLS_TIMEOUT_SUPERVISION_ENABLED" }
                                                                 };

            return Repo.ComputeOnOffParams(macroPrParams);
        }

        [IntermediateItem(194)]
        protected override BaseIntermediateItem ComputeFlsFHVERegs()
        {
            BaseIntermediateItem itemToReturn = null;
            // All five registers must be present for FLS_SUPPORTED, including the RFD support
            // register. If any one is missing, FLS_NOT_SUPPORTED is produced.
            bool isfhve3_0_exist = Repo.IsRegisterExist("ELMEREX_FHVE3_0");
            bool isfhve15_0_exist = Repo.IsRegisterExist("ELMEREX_FHVE15_0");
            bool isfhve3_1_exist = Repo.IsRegisterExist("ELMEREX_FHVE3_1");
            bool isfhve15_1_exist = Repo.IsRegisterExist("ELMEREX_FHVE15_1");
            bool isFHVESupport = Repo.IsRegisterExist("ELMEREX_RFD_SUPPORT");
            string aValue = string.Empty;
            if (isfhve3_0_exist && isfhve15_0_exist && isFHVESupport && isfhve3_1_exist && isfhve15_1_exist)
            {
                aValue = "FLS_SUPPORTED";
            }
            else
            {
                aValue = "FLS_NOT_SUPPORTED";
            }
            itemToReturn = new BaseIntermediateItem("FLS_FHVE_REGS", aValue);
            return itemToReturn;
        }

        [IntermediateItem(249)]
        protected override BaseIntermediateItem ComputeFlsICFLENDNML()
        {
            BaseIntermediateItem itemToReturn = null;            
            // A null or empty address yields a null item. Otherwise the address is upper-cased,
            // every 'X' is turned back to 'x' and the result is wrapped in parentheses, so
            // "0xabcd" becomes "(0xABCD)".
            string icflendnml_Addr = Repo.GetAddressByMacroDefinition("ELMEREX_ICFLENDNM0L_ADDR");
            if (!string.IsNullOrEmpty(icflendnml_Addr))
            {
                itemToReturn = new BaseIntermediateItem("FLS_ICFLENDNM0L", string.Format("({0})", icflendnml_Addr.ToUpper().Replace('X', 'x')));
            }
            return itemToReturn;
        }

        [IntermediateItem(300)]
        protected override BaseIntermediateItem ComputeFlsICFLENDNMH()
        {
            BaseIntermediateItem itemToReturn = null;            
            // Same formatting as the 0L address, applied to ELMEREX_ICFLENDNM0H_ADDR.
            string icflendnmh_Addr = Repo.GetAddressByMacroDefinition("ELMEREX_ICFLENDNM0H_ADDR");
            if (!string.IsNullOrEmpty(icflendnmh_Addr))
            {
                itemToReturn = new BaseIntermediateItem("FLS_ICFLENDNM0H", string.Format("({0})", icflendnmh_Addr.ToUpper().Replace('X', 'x')));
            }
            return itemToReturn;
        }

        /// <summary>
        /// New virtual channel-1 low address, formatted like channel 0. It yields null when
        /// ELMEREX_ICFLENDNM1L_ADDR has no address.
        /// </summary>
        [IntermediateItem(351)]
        protected virtual BaseIntermediateItem ComputeFlsICFLENDNM1L()
        {
            BaseIntermediateItem itemToReturn = null;            
            string icflendnmL_Addr = Repo.GetAddressByMacroDefinition("ELMEREX_ICFLENDNM1L_ADDR");
            if (!string.IsNullOrEmpty(icflendnmL_Addr))
            {
                itemToReturn = new BaseIntermediateItem("FLS_ICFLENDNM1L", string.Format("({0})", icflendnmL_Addr.ToUpper().Replace('X', 'x')));
            }
            return itemToReturn;
        }

        [IntermediateItem(402)]
        protected virtual BaseIntermediateItem ComputeFlsICFLENDNM1H()
        {
            BaseIntermediateItem itemToReturn = null;            
            // Channel-1 high address, with the same null-on-empty rule and the same parenthesised,
            // upper-case-digit format.
            string icflendnmh_Addr = Repo.GetAddressByMacroDefinition("ELMEREX_ICFLENDNM1H_ADDR");
            if (!string.IsNullOrEmpty(icflendnmh_Addr))
            {
                itemToReturn = new BaseIntermediateItem("FLS_ICFLENDNM1H", string.Format("({0})", icflendnmh_Addr.ToUpper().Replace('X', 'x')));
            }
            return itemToReturn;
        }

        protected override string[] ComputepFlEndImrAddressBaseICFLENDNMIMR()
        {
            // The elements start as null, so when interrupts are off or not configured both
            // entries are returned as null.
            string[] arrayToReturn = new string[2];
            if (flsUseInterrupts != null && flsUseInterrupts.Value<bool?>() == true)
            {
                string[] imr_data = ComputeIMRAddress("ELMEREX_ICFLENDNM0_IMR");
                if (imr_data[0] != null)
                {
                    // The IMR address is inserted into the P2VAR_ICFLENDNM_IMR resource format.
                    // The second entry passes on ComputeIMRAddress's mask initializer unchanged.
                    arrayToReturn[0] = string.Format(FlsCommon.Properties.FlsResources.P2VAR_ICFLENDNM_IMR, imr_data[0]);
                }
                else
                { 
                    arrayToReturn[0] = null;
                }
                arrayToReturn[1] = imr_data[1];
            }
            else
            {
                //Default, nothing to return.
            }
            return arrayToReturn;
        }

        protected override string[] ComputeIMRAddress(string macro)
        {
            // Returns [0] = IMR register address text, or null if it cannot be worked out, and [1]
            // = a C brace initializer holding two 16-bit not-mask values. Both masks fall back to
            // 0xFFFFU.
            string[] arrayToReturn = new string[2] { string.Empty, string.Empty };
            // calculate the relevant IMR offset:
            int notMask0 = 0, notMask1 = 0;
            string notMask0Value = string.Empty, notMask1Value = string.Empty;

            // Both interrupt registers must exist and both macro labels must parse as integers, or
            // the defaults are used.
            bool is_IMR_0_config = Repo.IsRegisterExist("ELMEREX_ICFLENDNM0_IMR");
            bool is_IMR_1_config = Repo.IsRegisterExist("ELMEREX_ICFLENDNM1_IMR");
            if (is_IMR_0_config && is_IMR_1_config)
            {
                string macro_0_label = Repo.GetMacroLabelValue("ELMEREX_ICFLENDNM0_IMR");
                string macro_1_label = Repo.GetMacroLabelValue("ELMEREX_ICFLENDNM1_IMR");
                bool isInt_0 = int.TryParse(macro_0_label, out notMask0);
                bool isInt_1 = int.TryParse(macro_1_label, out notMask1);
                if (isInt_0 && isInt_1)
                {
                    // calculate 32-bit IMR address offset (multiple of 4):
                    string addressName = string.Format("ELMEREX_IMR{0}", notMask0 / 32);
                    string address = Repo.GetAddressByMacroDefinition(addressName);

                    // Calculate 16-bit IMR write shift (assume no overlap across 32-bit boundary):
                    int[] shift = new int[2];
                    // Worked example: labels 50 and 51 select ELMEREX_IMR1 (50 / 32 = 1) and give
                    // shifts 18 and 19. Both exceed 15 and become 2 and 3, and the address moves
                    // up by 2 once, for interrupt 0. The masks then come out as 0xFFFBU and
                    // 0xFFF7U.
                    shift[0] = notMask0 % 32;
                    shift[1] = notMask1 % 32;
                    // The address is derived from interrupt 0, so only its shift moves the
                    // address; both masks are written to that one address.
                    for (uint i = 0; i < 2; i++)
                    {
                        if (15 < shift[i])
                        {
                            shift[i] -= 16;
                            // then increment by 2 bytes since 16-bit shift is in upper half of 32-bit IMR
                            if (0 == i)
                            {
                                int newOffset = (StringUtils.ParseHexToInt(address) + 0x2);
                                // The incremented address is rewritten as upper-case hex with a
                                // "UL" suffix. If interrupt 1's shift is 15 or less, the else
                                // branch then only normalises the prefix.
                                address = (string.Format("0x{0:X}UL", newOffset));
                            }
                        }
                        else
                        {
                            // we already have the correct offset
                            address = address.ToUpper().Replace("0X", "0x");
                        }
                    }
                    // Calculate final overall up-to-16-bit IMR mask value:
                    int notMask0Temp = 65535 & ~(1 << shift[0]);
                    // Clearing bit shift[i] within 16 bits leaves only that interrupt unmasked in
                    // the written half-word.
                    int notMask1Temp = 65535 & ~(1 << shift[1]);

                    notMask0Value = string.Format("0x{0:X}U", notMask0Temp);                
                    notMask1Value = string.Format("0x{0:X}U", notMask1Temp);
                    arrayToReturn[0] = address;
                }
                else
                {
                    // A non-numeric label gives no address and keeps both masks at the all-ones
                    // default.
                    arrayToReturn[0] = null;
                    notMask0Value = "0xFFFFU";
                    notMask1Value = "0xFFFFU";
                    //Default
                }
            }
            else
            {
                // With either IMR register absent, the result is the same default as for an
                // unparsable label.
                arrayToReturn[0] = null;
                notMask0Value = "0xFFFFU";
                notMask1Value = "0xFFFFU";
                //Default
            }
            StringBuilder sb = new StringBuilder();
            // The \r\n line breaks and indents are written literally into the generated
            // initializer text.
            sb.Append("{\r\n");
            sb.Append("       " + notMask0Value + ",");
            sb.Append("\r\n       " + notMask1Value);
            sb.Append("\r\n    }");

            arrayToReturn[1] = sb.ToString();

            return arrayToReturn;
        }

        [IntermediateItem(646)]
        protected virtual BaseIntermediateItem ComputeRRFDBaseAddressFaci1()
        {
            BaseIntermediateItem itemToReturn = null;
            // The item holds the raw macro label value of ELMEREX_FACI1 and is null when that
            // register does not exist.
            bool cmdAreaFaci1Register = Repo.IsRegisterExist("ELMEREX_FACI1");
            if (cmdAreaFaci1Register)
            {
                string macroVaue = Repo.GetMacroLabelValue("ELMEREX_FACI1");
                itemToReturn = new BaseIntermediateItem("R_RFD_BASE_ADDRESS_FACI1", macroVaue);
            }
            else
            {
                //nothing to return
            }
            return itemToReturn;
        }

        [IntermediateItem(695)]
        protected virtual BaseIntermediateItem ComputeRRFDCmdAreaFaci1()
        {
            BaseIntermediateItem itemToReturn = null;
            // Same rule as the FACI1 base address, for the FACI1 command-area register.
            bool cmdAreaFaci1Register = Repo.IsRegisterExist("ELMEREX_CMDAREA_FACI1");
            if (cmdAreaFaci1Register)
            {
                string macroVaue = Repo.GetMacroLabelValue("ELMEREX_CMDAREA_FACI1");
                itemToReturn = new BaseIntermediateItem("R_RFD_CMDAREA_FACI1", macroVaue);
            }
            else
            {
                //nothing to return
            }
            return itemToReturn;
        }

        [IntermediateItem(744)]
        protected virtual BaseIntermediateItem ComputeRRFDDfBaseFaci1()
        {
            BaseIntermediateItem itemToReturn = null;
            // Unlike the other FACI1 items this one is always built. The parameter value is read
            // as a long and written as upper-case hex with a U suffix, so 4096 becomes "0x1000U".
            ItemValue ddBase = Repo.GetParameterValue("Fls", "FlsDFBaseAddress_FACI1");
            itemToReturn = new BaseIntermediateItem("R_RFD_DF_BASE_FACI1", string.Format("0x{0:X}U", ddBase.Value<long>()).Replace("X", "x"));
            
            return itemToReturn;
        }
    }
}
