using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace MyExcel
{
    /// <summary>
    /// Writes what a list shows into an Excel workbook (.xls): the column texts, then a row a list item.
    /// </summary>
    public class ExcelFile
    {
        // One dialog for every save, so that the next one starts in the last folder.
        private SaveFileDialog saveFileDialog = new SaveFileDialog();

        public void DataToExcel(ListView listView, string name)
        {
            saveFileDialog.Filter = "(Excel File)|*.xls";
            saveFileDialog.FileName = name + ".xls";
            if (saveFileDialog.ShowDialog() != DialogResult.OK)
                return;

            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet();
            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < listView.Columns.Count; i++)
                header.CreateCell(i).SetCellValue(listView.Columns[i].Text);
            for (int r = 0; r < listView.Items.Count; r++)
            {
                IRow row = sheet.CreateRow(r + 1);
                ListViewItem item = listView.Items[r];
                for (int i = 0; i < item.SubItems.Count; i++)
                    row.CreateCell(i).SetCellValue(item.SubItems[i].Text);
            }
            using (FileStream stream = new FileStream(saveFileDialog.FileName, FileMode.Create))
                workbook.Write(stream);
        }
    }
}
