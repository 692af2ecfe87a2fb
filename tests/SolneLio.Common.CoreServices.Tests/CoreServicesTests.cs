using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using SolneLio.Common.CoreServices;
using SolneLio.Common.CoreServices.Utility;
using Xunit;

namespace SolneLio.Common.CoreServices.Tests
{
    public class CoreServicesTests
    {
        [Fact]
        public void RecoveryOptions_RoundTripThroughTheFailureActionsBuffer()
        {
            var actions = new List<CService.RecoveryAction>
            {
                new CService.RecoveryAction(ServiceRecoveryActionEnum.RestartService, 60000),
                new CService.RecoveryAction(ServiceRecoveryActionEnum.TakeNoAction, 0)
            };
            Module1.SERVICE_FAILURE_ACTIONS info;
            IntPtr array = CService.WriteFailureActions(actions, 86400, out info);
            IntPtr buffer = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(Module1.SERVICE_FAILURE_ACTIONS)));
            try
            {
                Marshal.StructureToPtr(info, buffer, false);
                var read = new List<CService.RecoveryAction> { new CService.RecoveryAction(ServiceRecoveryActionEnum.Reboot, 1) };

                Assert.Equal(86400u, CService.ReadFailureActions(buffer, read));
                Assert.Equal(2, read.Count);
                Assert.Equal(ServiceRecoveryActionEnum.Restart, read[0].Action);
                Assert.Equal(60000u, read[0].DelayMilliseconds);
                Assert.Equal(ServiceRecoveryActionEnum.None, read[1].Action);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
                Marshal.FreeHGlobal(array);
            }
        }

        [Fact]
        public void EnumAliases_CarryTheScmCodes()
        {
            // SC_ACTION_NONE 0, SC_ACTION_RESTART 1; SERVICE_AUTO_START 2, SERVICE_DEMAND_START 3, SERVICE_DISABLED 4.
            Assert.Equal(0u, (uint)ServiceRecoveryActionEnum.Nothing);
            Assert.Equal(1u, (uint)ServiceRecoveryActionEnum.RestartService);
            Assert.Equal(2u, (uint)ServiceStartTypeEnum.Automatic);
            Assert.Equal(2u, (uint)ServiceStartTypeEnum.scAutomatic);
            Assert.Equal(3u, (uint)ServiceStartTypeEnum.SERVICE_DEMAND_START);
            Assert.Equal(4u, (uint)ServiceStartTypeEnum.scDisabled);
        }

        [Fact]
        public void ServiceControlManager_WithoutComputerName_ThrowsBeforeCallingTheScm()
        {
            var scm = new CServiceControlManager();
            var ex = Assert.Throws<Exception>(() => scm.Open(ServiceControlManagerAccessEnum.Connect));
            Assert.Equal("No computer name was specified", ex.Message);
            Assert.False(scm.IsOpen);
        }

        /// <summary>
        /// Shows the file name that the writes are given.
        /// </summary>
        class Ini : CINI
        {
            public Ini(string iniFileName) : base(iniFileName) { }
            public string FileName { get { return m_szFileName; } }
        }

        [Fact]
        public void Ini_MissingFile_ThrowsFileNotFound_AndARelativeNameIsWrittenByItsFullPath()
        {
            var ex = Assert.Throws<System.ComponentModel.Win32Exception>(() => new CINI("/nonexistent/settings.ini"));
            Assert.Equal(2, ex.NativeErrorCode);

            string name = Guid.NewGuid() + ".ini";
            System.IO.File.WriteAllText(name, "");
            try
            {
                Assert.Equal(System.IO.Path.Combine(Environment.CurrentDirectory, name), new Ini(name).FileName);
            }
            finally
            {
                System.IO.File.Delete(name);
            }
        }
    }
}
