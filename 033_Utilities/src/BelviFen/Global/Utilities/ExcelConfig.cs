/*
 * Holds Excel formatting settings as public fields and works out how many pages a row count splits
 * into. Rows per page are clamped to 200–65535 and the page count to at most 255.
 */
using System;

namespace BelviFen.Global.Utilities
{
    /// <summary>
    /// Excel全局设定
    /// </summary>
    public class ExcelConfig
    {
        public ExcelConfig()
        {
        }
        public bool Title_Font_Bold;
        public bool Cell_Font_Bold;
        public int Title_Font_Size = 10;
        public int Cell_Font_Size = 8;
        public int Title_Font_Color;
        public int Cell_Width = 10;
        public int Cell_Font_Color;
        public int Title_Interior_Color = 19;
        public int Cell_Interior_Color;

        /// <summary>
        /// Copies all nine values with no range checks, unlike PageRowNum.
        /// </summary>
        public void Set_ExcelConfig(bool Title_Font_Bold, bool Cell_Font_Bold, int Title_Font_Size, int Cell_Font_Size, int Title_Font_Color, int Cell_Width, int Cell_Font_Color, int Title_Interior_Color, int Cell_Interior_Color)
        {
            this.Title_Font_Bold = Title_Font_Bold;
            this.Title_Font_Color = Title_Font_Color;
            this.Title_Font_Size = Title_Font_Size;
            this.Title_Interior_Color = Title_Interior_Color;
            this.Cell_Width = Cell_Width;
            this.Cell_Font_Bold = Cell_Font_Bold;
            this.Cell_Font_Color = Cell_Font_Color;
            this.Cell_Font_Size = Cell_Font_Size;
            this.Cell_Interior_Color = Cell_Interior_Color;
        }

        private int pageRowNum = 50000;
        public int PageRowNum
        {
            get
            {
                return this.pageRowNum;
            }
            set
            {
                // Clamped to 200–65535; for example, 100 becomes 200 and 70000 becomes 65535.
                if (value > 65535)
                {
                    value = 65535;
                }

                if (value < 200)
                {
                    value = 200;
                }

                this.pageRowNum = value;
            }
        }

        public int PageCount { get; private set; }
        public void CalculatePages(int totalRows)
        {
            // Counts below 1 or above 65535 × 255 give PageCount 0 and leave the rows per page
            // untouched.
            if (totalRows < 1
                || totalRows > (65535 * 255))
            {
                PageCount = 0;

                return;
            }

            // Grows rows per page so the count stays within 255, writing the field directly. For
            // example, 15,000,000 rows need 58,824 per page, giving 255 pages.
            if ((totalRows / 255f) > this.pageRowNum)
            {
                this.pageRowNum = (int)Math.Ceiling(totalRows / 255f);
            }

            // With the default 50,000, 120,000 rows give ceil(2.4) = 3 pages.
            PageCount = (int)Math.Ceiling(totalRows / (double)this.PageRowNum);
        }
    }
}
