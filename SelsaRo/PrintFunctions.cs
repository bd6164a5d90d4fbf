/*
 * Hands a planned shift to the SelectPrinter form and shows that form as a modal dialog.
 */
namespace SelsaRo
{
    [global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
    sealed class PrintFunctions
    {
        public static void PrintService(TypeShiftPlanned Shift)
        {
            // The shift is assigned before ShowDialog so it is in place when the dialog opens.
            My.MyProject.Forms.SelectPrinter.ShiftToPrint = Shift;
            My.MyProject.Forms.SelectPrinter.ShowDialog();
        }
    }
}
