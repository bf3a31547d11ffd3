/*
 * Creates service processors, and the type code decides whether one gets a UI screen. Nothing is
 * created without I_BLS or its service manager. SilentMode or type "0" gives a processor without
 * UI, while "1" and "2" load the simple or multiple request screen and use it as the processor UI.
 */
using System;
using FAF.Service.ServicePool.Interface;
using FAF.Services.Management.Interface;
using DRADEREX.Common.Code;
using FAF.Screen.Base;
using FAF.BLService.Interface;
using DRADEREX.Common.Application;

namespace DRADEREX.Common.ServicePool
{
    public class DRADEREXServiceProcessorProvider : IServiceProcessorProvider
    {
        public IBLService I_BLS { get; set; }

        public bool SilentMode { get; set; } = false;

        public DRADEREXServiceProcessorProvider(IBLService bls)
        {
            I_BLS = bls;
        }

        public IServiceProcessor CreateServiceProcessor()
        {
            // The default type is Multiple, so a UI screen is loaded unless SilentMode is set.
            return CreateServiceProcessor(Type.Multiple);
        }

        public IServiceProcessor CreateServiceProcessor(string ProcessorType)
        {
            if (I_BLS == null || I_BLS.I_SVM == null) return null;
            // SilentMode is checked before the type, so it overrides Simple and Multiple too.
            if (SilentMode) return new DRADEREXServiceProcessor(I_BLS.I_SVM, null);

            ScreenOption screenOption = new ScreenOption();
            ScreenResult r;
            if (ProcessorType == Type.No)
            {
                return new DRADEREXServiceProcessor(I_BLS.I_SVM, null);
            }
            else if (ProcessorType == Type.Multiple)
            {
                if (I_BLS.I_SCM.Load(
                    DRADEREXCode.화면.코드.서비스요청_M, screenOption, out r) != ScreenError.None) return null;
            }
            else if (ProcessorType == Type.Simple)
            {
                if (I_BLS.I_SCM.Load(
                    DRADEREXCode.화면.코드.서비스요청_S, screenOption, out r) != ScreenError.None) return null;
            }
            else return null;

            // A loaded screen that does not implement IServiceProcessorUI gives null rather than a
            // processor without UI.
            IServiceProcessorUI i = r.ScreenBase as IServiceProcessorUI;
            if (i == null) return null;

            return new DRADEREXServiceProcessor(I_BLS.I_SVM, i);
        }


        /// <summary>
        /// Codes are compared with ==, which compares string values, so any "1" string selects
        /// Simple.
        /// </summary>
        public static class Type
        {
            public static readonly string No = "0";
            public static readonly string Simple = "1";
            public static readonly string Multiple = "2";
        }

    }
}
