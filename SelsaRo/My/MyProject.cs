/*
 * Gives the program one shared Computer object and, through Forms, one shared instance of each
 * listed form, reachable as My.MyProject.Forms.X from anywhere. Callers rely on this sharing to
 * pass state. ShiftPlans sets CurrentPlan and CurrentMode on ShiftPlanEdit and then shows that
 * same instance. Callers also read ServerDialog.ReturningValues right after ContactServer.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace SelsaRo.My
{
    // VB's My.MyProject: the computer object and one default instance per form named under Forms,
    // made on first use and made anew once it has been disposed.
    [StandardModule]
    internal sealed class MyProject
    {
        public static readonly Microsoft.VisualBasic.Devices.Computer Computer = new Microsoft.VisualBasic.Devices.Computer();
        public static readonly MyForms Forms = new MyForms();

        internal sealed class MyForms
        {
            /// <summary>
            /// Takes the backing field by ref so that the new instance is stored there and later
            /// calls return the same object. A form closed after ShowDialog is only hidden, not
            /// disposed, so it keeps its fields. One shown with Show and then closed is disposed
            /// and is replaced here on its next use.
            /// </summary>
            private static T GetInstance<T>(ref T Instance) where T : Form, new()
            {
                if (Instance == null || Instance.IsDisposed)
                {
                    Instance = new T();
                }
                return Instance;
            }

            private Form1 _Form1;
            /// <summary>
            /// This is the instance Program passes to Application.Run; ServerDialog reads
            /// ActiveUsername and ActivePassword from it for every request.
            /// </summary>
            public Form1 Form1 => GetInstance(ref _Form1);
            private ServerDialog _ServerDialog;
            /// <summary>
            /// ContactServer fills ReturningValues on this instance, so the answers of one call
            /// stay readable until the next call replaces the array.
            /// </summary>
            public ServerDialog ServerDialog => GetInstance(ref _ServerDialog);
            private AccountsAdd _AccountsAdd;
            public AccountsAdd AccountsAdd => GetInstance(ref _AccountsAdd);
            private AccountsAdminRights _AccountsAdminRights;
            public AccountsAdminRights AccountsAdminRights => GetInstance(ref _AccountsAdminRights);
            private AccountsDrivingLicense _AccountsDrivingLicense;
            public AccountsDrivingLicense AccountsDrivingLicense => GetInstance(ref _AccountsDrivingLicense);
            private Availability _Availability;
            public Availability Availability => GetInstance(ref _Availability);
            private AvailabilityMapSelect _AvailabilityMapSelect;
            public AvailabilityMapSelect AvailabilityMapSelect => GetInstance(ref _AvailabilityMapSelect);
            private AvailabilityTimeSelect _AvailabilityTimeSelect;
            public AvailabilityTimeSelect AvailabilityTimeSelect => GetInstance(ref _AvailabilityTimeSelect);
            private ClearProtocol _ClearProtocol;
            public ClearProtocol ClearProtocol => GetInstance(ref _ClearProtocol);
            private DamageRepair _DamageRepair;
            public DamageRepair DamageRepair => GetInstance(ref _DamageRepair);
            private SelectPrinter _SelectPrinter;
            public SelectPrinter SelectPrinter => GetInstance(ref _SelectPrinter);
            private ShiftReport _ShiftReport;
            public ShiftReport ShiftReport => GetInstance(ref _ShiftReport);
            private ShiftEdit _ShiftEdit;
            public ShiftEdit ShiftEdit => GetInstance(ref _ShiftEdit);
            private ShiftPlanEdit _ShiftPlanEdit;
            public ShiftPlanEdit ShiftPlanEdit => GetInstance(ref _ShiftPlanEdit);
            private ShiftPlans _ShiftPlans;
            public ShiftPlans ShiftPlans => GetInstance(ref _ShiftPlans);
            private ShiftSelectionDriver _ShiftSelectionDriver;
            public ShiftSelectionDriver ShiftSelectionDriver => GetInstance(ref _ShiftSelectionDriver);
            private ShiftSelectionVehicle _ShiftSelectionVehicle;
            public ShiftSelectionVehicle ShiftSelectionVehicle => GetInstance(ref _ShiftSelectionVehicle);
        }
    }
}
