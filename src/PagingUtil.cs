/*
 * Keeps paging state in static fields shared by every caller: TotalNumber derives the page count
 * and a 1-based page list from a row total, and GetPreviousPage and GetNextPage step the current
 * page within 1 to that count.
 */
namespace SelviTix
{
    public class PagingUtil
    {
        public static int[] pageList = null;
        public static int rowNumber = 0; //总记录数
        public static int _itemsCount = 20; //每页显示
        public static int _pageCount = 0; //总页数
        public static int _thisPageNum = 0;//开始记录
        public static int _currentPage = 1;//当前页
        public static void TotalNumber(int totalnum)
        {
            rowNumber = totalnum;
            _itemsCount = 20;
            // For 45 rows, 45 / 20 is 2 and the remainder of 5 adds one more page, giving 3 pages
            // and a pageList of {1, 2, 3}.
            _pageCount = rowNumber / _itemsCount;
            if (rowNumber % _itemsCount != 0)
            {
                _pageCount++;
            }
            pageList = new int[_pageCount];
            for (int i = 1; i <= _pageCount; i++)
            {
                pageList[i - 1] = i;
            }
        }
        public static int GetPreviousPage()
        {
            _currentPage--;
            if (_currentPage <= 0) _currentPage = 1;
            return _currentPage;
        }
        public static int GetNextPage()
        {
            _currentPage++;
            if (_currentPage >= _pageCount) _currentPage = _pageCount;
            if (_currentPage <= 0) _currentPage = 1;
            return _currentPage;
        }

    }
}
