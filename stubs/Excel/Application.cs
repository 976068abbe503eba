// STAND-IN: not Excel. Excel (a host program that can't be had here) is replaced by this small
// library with only the members dartOmat501's ExcelExport501 uses. A workbook is a plain text file
// of named sheets and cells (see Workbook.cs).
namespace Excel
{
    public interface Application
    {
        Workbooks Workbooks { get; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        private readonly Workbooks workbooks = new Workbooks();

        public Workbooks Workbooks
        {
            get { return workbooks; }
        }

        /// <summary>
        /// No program runs behind the stand-in, so there is nothing to end: a workbook is only
        /// written by its Save.
        /// </summary>
        public void Quit()
        {
        }
    }
}
