/*
 * Keeps message items in two views: itemColumns, a list of columns each holding its rows top to
 * bottom, and itemList, the same items flattened column by column, which backs Count, the indexer
 * and enumeration. Structural changes edit itemColumns and then call ReflectInItemList, which
 * rebuilds itemList and MaxRow from the columns. Each item's PrintLine records the row count of
 * its column, and SetItems uses it to regroup a flat sequence into columns. InsertNewColumn and
 * SetRow refuse changes that would take the total above 100 items, and the items created or copied
 * here are given the itemChanged handler from the internal constructor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace FENNERIX.IJP.RX
{
    /// <summary>
    /// IIJPMessageItemのコレクションを表します。
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    [Guid("189CE4CE-9F4B-48ed-8E08-A058052878B9")]
    public class IJPMessageItemCollection : IIJPMessageItemCollection, IEnumerable<IIJPMessageItem>, System.Collections.IEnumerable
    {
        #region "Constant"
        /// <summary>
        /// コレクションが持つことのできる、プリント頭の最大数を表します。このフィールドは定数です。
        /// </summary>
        public const byte MaxItemCount = 100;
        #endregion

        #region "Fields"
        /// <summary>
        /// プリント頭の内容が変更された場合に呼び出すメソッドへの参照
        /// </summary>
        private IJPMessage.ItemChangedEventHandler itemChanged;

        /// <summary>
        /// 列ごとのプリント頭
        /// </summary>
        private List<List<IIJPMessageItem>> itemColumns;

        /// <summary>
        /// すべてのプリント頭
        /// </summary>
        private List<IIJPMessageItem> itemList;
        #endregion

        #region "Constructor"
        /// <summary>
        /// IJPMessageItemCollectionクラスの新しいインスタンスを初期化します。
        /// </summary>
        public IJPMessageItemCollection()
        {
            this.itemList = new List<IIJPMessageItem>();
            this.itemColumns = new List<List<IIJPMessageItem>>();
            // With the public constructor the handler is null, so items created by this instance
            // receive null as their handler.
            this.itemChanged = null;
        }

        /// <summary>
        /// IJPMessageItemCollectionクラスの新しいインスタンスを初期化します。
        /// </summary>
        /// <param name="handler">プリント頭の内容が変更された場合に発生する メソッドへの参照（実行スレッドが異なるためSystem.EventHandlerは継承しない。）</param>
        internal IJPMessageItemCollection(IJPMessage.ItemChangedEventHandler handler)
        {
            this.itemList = new List<IIJPMessageItem>();
            this.itemColumns = new List<List<IIJPMessageItem>>();
            // The handler is passed to every item this collection creates or copies, so item
            // changes reach whoever supplied it.
            this.itemChanged = handler;
        }

        #endregion

        #region "IEnumerable<IIJPMessageItem>"

        /// <summary>
        /// コレクションを反復処理する列挙子を返します。
        /// </summary>
        /// <returns>IIJPMessageItemのコレクションを反復処理する列挙子。</returns>
        IEnumerator<IIJPMessageItem> IEnumerable<IIJPMessageItem>.GetEnumerator()
        {
            // Each element is cast to IJPMessageItem; every path that stores items here stores
            // that concrete type, so the cast holds.
            foreach (IJPMessageItem item in this.itemList)
            {
                yield return item;
            }
        }
        /// <summary>
        /// コレクションを反復処理する列挙子を返します。
        /// </summary>
        /// <returns>コレクションを反復処理する列挙子。</returns>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            // this.GetEnumerator() resolves to the public method, so the non-generic path
            // enumerates itemList directly rather than through the iterator above.
            return this.GetEnumerator();
        }

        #endregion

        #region "InterfaceMethod"
        /// <summary>
        /// コレクションが持っているプリント頭の数（要素数）を取得します。
        /// </summary>
        public int Count
        {
            get
            {
                // This counts items across all columns, not columns; CountColumn gives the column
                // count.
                return this.itemList.Count;
            }
        }

        /// <summary>
        /// 指定した位置にあるプリント内容を取得または設定します。
        /// </summary>
        /// <param name="index">取得または設定するプリント頭の位置（0以上）。</param>
        /// <returns>指定した位置にあるプリント内容。</returns>
        /// <exception cref="System.ArgumentNullException">設定する値がnullの場合に発生。</exception>
        public IIJPMessageItem this[int index]
        {
            get
            {
                // The index is into the flat view: with columns of 2 and 3 rows, index 3 is the
                // second row of the second column. A bad index throws ArgumentOutOfRangeException
                // from the list.
                return this.itemList[index];
            }

            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException();
                }

                // The value must be a concrete IJPMessageItem or the cast throws. The same position
                // in itemColumns is replaced too, so both views hold the new item.
                this.itemList[index] = (IJPMessageItem)value;
                int rowIndex = index;
                // The flat index becomes a column and row by subtracting each column's length:
                // with columns of 2 and 3 rows, index 3 passes column 0 (rowIndex becomes 1) and
                // replaces row 1 of column 1.
                foreach (var column in this.itemColumns)
                {
                    if (rowIndex < column.Count)
                    {
                        column[rowIndex] = this.itemList[index];
                        break;
                    }
                    rowIndex -= column.Count;
                }
            }
        }

        /// <summary>
        /// コレクション内を反復処理する列挙子を返します。
        /// </summary>
        /// <returns>コレクション内を反復処理する列挙子。</returns>
        public IEnumerator<IIJPMessageItem> GetEnumerator()
        {
            return this.itemList.GetEnumerator();
        }
        #endregion

        #region "Internal Method"
        /// <summary>
        /// ItemColumsにプリント頭を末尾に追加（メッセージに縦に並んでいるプリント頭の最後に追加）
        /// </summary>
        internal void Add()
        {
            // The new one-row column is appended to both views directly, without
            // ReflectInItemList; MaxRow needs no update because the new item's PrintLine is 1 and
            // MaxRow is at least 1.
            IJPMessageItem newItem = new IJPMessageItem(this.itemChanged);
            newItem.SetPrintLine(1);
            this.itemList.Add(newItem);

            List<IIJPMessageItem> column = new List<IIJPMessageItem>() { newItem };
            this.itemColumns.Add(column);
        }

        /// <summary>
        /// メッセージ最後尾に列を挿入する。
        /// </summary>
        /// <returns>メッセージの列数</returns>
        internal int AddColumn()
        {
            // 最後尾の列を対象とする。行数は最後尾の列と同じにする。
            // メッセージの最後尾が空っぽの場合は1にセットする。
            int targetColumnIndex = this.itemColumns.Count - 1;
            // With no columns the index is clamped to 0, but the Count test below then fails, so
            // the new column gets 1 row. Otherwise it copies the last column's row count: columns
            // of 2 and 3 rows gain a third column of 3 rows.
            if (0 > targetColumnIndex)
            {
                targetColumnIndex = 0;
            }
            byte targetColumnRows = 1;
            if (targetColumnIndex < this.itemColumns.Count)
            {
                targetColumnRows = (byte)this.itemColumns[targetColumnIndex].Count;
            }

            // 挿入
            return this.InsertNewColumn(this.itemColumns.Count, targetColumnRows);
        }

        /// <summary>
        /// メッセージ列数を取得する。
        /// </summary>
        /// <returns>メッセージ列数（列がない場合は0）</returns>
        internal int CountColumn()
        {
            return this.itemColumns.Count;
        }

        /// <summary>
        /// 指定した列にある行数を返す。
        /// </summary>
        /// <param name="nPos">対象の列</param>
        /// <returns>指定した列の行数</returns>
        internal int CountRows(int nPos)
        {
            // nPos indexes itemColumns directly; an out-of-range value throws
            // ArgumentOutOfRangeException from the list indexer.
            return this.itemColumns[nPos].Count;
        }

        /// <summary>
        /// ItemColumsから指定列を削除
        /// </summary>
        /// <param name="nPos">削除したい列の位置（0から始まる）</param>
        /// <returns>メッセージの列数</returns>
        internal int DeleteColumn(int nPos)
        {
            // パラメータがおかしかったら、例外「指定された引数が有効範囲内にない。」
            if (0 > nPos || nPos > this.itemColumns.Count)
            {
                // nPos equal to Count passes this test but then fails in RemoveAt with the same
                // exception type, so only 0 to Count - 1 removes a column.
                throw new ArgumentOutOfRangeException();
            }

            // 指定された列を削除
            this.itemColumns.RemoveAt(nPos);
            // Removing a column drops all its items, so the flat list must be rebuilt. The rebuild
            // also recomputes MaxRow.
            this.ReflectInItemList();

            return this.itemColumns.Count;
        }

        /// <summary>
        /// 指定された列にあるプリント頭の配列を返す。
        /// </summary>
        /// <param name="columnIndex">目的の列（0から始まる）</param>
        /// <returns>プリント頭の配列</returns>
        internal IIJPMessageItem[] GetColumnItems(int columnIndex)
        {
            // パラメータがおかしかったら、例外「指定された引数が有効範囲内にない。」
            if (0 > columnIndex || columnIndex > this.itemColumns.Count)
            {
                throw new ArgumentOutOfRangeException();
            }

            // ToArray returns a new array, so callers cannot reorder the column, though the items
            // themselves are shared.
            return this.itemColumns[columnIndex].ToArray();
        }

        /// <summary>
        /// nPosの位置に新たな列を挿入する。
        /// </summary>
        /// <param name="nPos">目的の列</param>
        /// <returns>メッセージの列数</returns>
        internal int InsertColumn(int nPos)
        {
            // パラメータがおかしかったら、例外「指定された引数が有効範囲内にない。」
            if (0 > nPos || nPos > this.itemColumns.Count)
            {
                // nPos may equal Count, which appends a column at the end.
                throw new ArgumentOutOfRangeException();
            }

            // 行数は目的の前の列と同じにする。
            // メッセージの最後尾が空っぽの場合は行数は0になるため1にセットする。
            int targetColumnIndex = nPos - 1;
            // The new column copies the row count of the column before nPos, or of column 0 when
            // inserting at the front: columns of 2 and 4 rows with nPos 1 become 2, 2, 4. In an
            // empty collection it gets 1 row.
            if (0 > targetColumnIndex)
            {
                targetColumnIndex = 0;
            }
            byte targetColumnRows = 1;
            if (targetColumnIndex < this.itemColumns.Count)
            {
                targetColumnRows = (byte)this.itemColumns[targetColumnIndex].Count;
            }

            // 挿入
            return this.InsertNewColumn(nPos, targetColumnRows);
        }

        /// <summary>
        /// 指定された場所に新しい列を挿入する。
        /// </summary>
        /// <param name="insertColumn">挿入列</param>
        /// <param name="printLine">挿入列の行数</param>
        /// <returns>挿入後のメッセージ列数</returns>
        private int InsertNewColumn(int insertColumn, byte printLine)
        {
            // Example: 98 items plus a 3-row column would make 101, so InvalidOperationException
            // is thrown and nothing changes.
            if (this.itemList.Count + printLine > MaxItemCount)
            {
                throw new InvalidOperationException();
            }

            List<IIJPMessageItem> newColumn = new List<IIJPMessageItem>();
            // The byte counter runs printLine times, and the cap above keeps it at most 100, so it
            // cannot wrap. A printLine of 0 inserts an empty column.
            for (byte i = (byte)this.itemList.Count; i < (this.itemList.Count + printLine); i++)
            {
                IJPMessageItem item = new IJPMessageItem(this.itemChanged);
                item.SetPrintLine(printLine);
                newColumn.Add(item);
            }

            // An insertColumn equal to Count appends; the rebuild then places the new items in the
            // flat list after the items of all earlier columns.
            this.itemColumns.Insert(insertColumn, newColumn);
            this.ReflectInItemList();

            return this.itemColumns.Count;
        }

        /// <summary>
        /// ItemColumsをItemListに反映させる。
        /// </summary>
        private void ReflectInItemList()
        {
            // MaxRow is recomputed here from the row counts of the current columns.
            this.itemList.Clear();
            // Starting at 1 means an empty collection, or one whose items all have PrintLine 0,
            // still reports MaxRow 1.
            this.MaxRow = 1;
            foreach (var column in this.itemColumns)
            {
                foreach (var item in column)
                {
                    this.itemList.Add(item);
                    // MaxRow ends as the largest PrintLine found among all items in all columns.
                    if (this.MaxRow < item.PrintLine)
                    {
                        this.MaxRow = item.PrintLine;
                    }
                }
            }
        }

        /// <summary>
        /// 特定のプリント頭をItemColumsから削除
        /// </summary>
        /// <param name="item">削除したいプリントヘッド</param>
        internal void Remove(IIJPMessageItem item)
        {
            // パラメータがおかしかったら、例外
            if (item == null)
            {
                // A null item is rejected before anything is removed.
                throw new ArgumentNullException();
            }

            // 指定された位置に存在すれば、その列を削除
            if (this.itemList.Remove(item))
            {
                // 削除した列を判断
                int deleteColumnPos = 0;
                // The search runs after the item has left itemList but while it still sits in its
                // column, so Contains finds that column; deleteColumnPos ends at Count when no
                // column holds the item.
                foreach (var column in this.itemColumns)
                {
                    // The column holding the item is removed as a whole, and the flat list is
                    // rebuilt from the remaining columns.
                    if (column.Contains(item))
                    {
                        break;
                    }
                    deleteColumnPos++;
                }

                // 削除した列を判断後に削除
                if (this.itemColumns.Count > deleteColumnPos)
                {
                    // Removing the column takes the item's row-mates with it: removing one item of
                    // a 3-row column drops all three.
                    this.itemColumns.RemoveAt(deleteColumnPos);
                    this.ReflectInItemList();
                }
            }
        }

        /// <summary>
        /// 特定のプリント頭をItemColumsから削除
        /// </summary>
        /// <param name="index">削除したいプリントヘッドの位置</param>
        internal void RemoveAt(int index)
        {
            // パラメータがおかしかったら、例外「指定された引数が有効範囲内にない。」
            if (0 > index || this.itemList.Count < index)
            {
                // An index equal to Count passes this test and then fails at itemList[index] with
                // ArgumentOutOfRangeException.
                throw new ArgumentOutOfRangeException();
            }

            // 指定された列数が存在すれば削除
            // The column holding the item at the flat index is removed, as in Remove.
            this.Remove(this.itemList[index]);
        }

        /// <summary>
        /// コレクションの内容をすべて置換する。
        /// </summary>
        /// <param name="items">コレクションの内容として使用する要素。</param>
        internal void SetItems(IEnumerable<IIJPMessageItem> items)
        {
            if (items == null)
            {
                throw new ArgumentNullException("items is null.");
            }

            // 列の再構築 Item→ItemColumns
            this.itemList.Clear();
            foreach (var item in items)
            {
                // Each incoming item is copied through IJPMessageItem's copy constructor, so the
                // collection holds copies rather than the caller's objects; an element of another
                // type throws InvalidCastException at the cast.
                IJPMessageItem newItem = new IJPMessageItem((IJPMessageItem)item);
                // The copy is subscribed to the collection's handler; when that handler is null,
                // += adds nothing.
                newItem.ItemChanged += this.itemChanged;
                this.itemList.Add(newItem);
            }

            int lineCol = 0;
            int lineRow = 0;
            int column = 0;
            // Old columns are emptied and removed before the items are regrouped.
            while (0 < this.itemColumns.Count)
            {
                this.itemColumns[0].Clear();
                this.itemColumns.RemoveAt(0);
            }

            // プリント頭を再構築して、列数と行数に対応する位置に配置
            bool isNew = true;
            // Starting at -1 lets the first increment below select column 0.
            column = -1;
            foreach (var i in this.itemList)
            {
                if (isNew)
                {
                    this.itemColumns.Add(new List<IIJPMessageItem>());
                    column++;
                    this.itemColumns[column].Clear();
                    lineCol = 0;
                    lineRow = 0;
                    isNew = false;
                }

                if (lineRow == 0)
                {
                    // Only the first item of each column sets its length from PrintLine, and later
                    // items in that column are taken without checking theirs: PrintLine values 2,
                    // 2, 1, 3, 3, 3 give columns of 2, 1 and 3 items.
                    lineRow = i.PrintLine;
                }
                this.itemColumns[column].Add(i);
                lineCol++;

                // A first item with PrintLine 0 still gets a column of its own, since lineCol 1 is
                // not less than 0. If the input ends early, the last column is simply shorter.
                if (lineCol >= lineRow)
                {
                    isNew = true;
                }
            }
            this.ReflectInItemList();
        }

        /// <summary>
        /// 縦印字1行でコレクションの内容をすべて置換する。（vip改造）
        /// </summary>
        internal void SetOverallPrintLine1()
        {
            // MessageItemは全列とすべての行を持っているので、それをすべて置換する。
            List<IIJPMessageItem> newcols = null;
            // Every item becomes its own single-row column with zero line spacing. MaxRow is then
            // recomputed.
            this.itemColumns.Clear();
            // itemList is only read here while itemColumns is rebuilt; ReflectInItemList then
            // refills itemList in the same order, giving one column per item and MaxRow 1.
            foreach (var item in this.itemList)
            {
                // 行数を１にする。
                ((IJPMessageItem)item).SetPrintLine(1);

                // 行ピッチを０にする
                item.LineSpacing = 0;

                newcols = new List<IIJPMessageItem>() { item };
                this.itemColumns.Add(newcols);
            }
            this.ReflectInItemList();
        }

        /// <summary>
        /// 全列の中で最大の行数を取得する。
        /// </summary>
        internal byte MaxRow { get; private set; } = 1;

        /// <summary>
        /// 指定した列の行数を変更する。
        /// </summary>
        /// <param name="linePos">対象の列</param>
        /// <param name="rowCount">新しい行数</param>
        /// <returns>置換後の列の総数</returns>
        internal int SetRow(int linePos, byte rowCount)
        {
            // パラメータがおかしかったら、例外「指定された引数が有効範囲内にない。」
            if (0 > linePos || linePos > this.CountColumn())
            {
                // linePos equal to CountColumn passes this test and then fails in CountRows with
                // ArgumentOutOfRangeException.
                throw new ArgumentOutOfRangeException();
            }

            // パラメータがおかしかったら、例外「指定された引数が有効範囲内にない。」
            if (0 > rowCount)
            {
                throw new ArgumentOutOfRangeException();
            }

            // 行数の増減を求める。
            int changedValue = rowCount - this.CountRows(linePos);

            // 総数が上限を超えてしまう場合は置換不可能。
            if (MaxItemCount < (this.Count + changedValue))
            {
                // Example: with 98 items and a 2-row column 0, rowCount 5 gives changedValue 3 and
                // a total of 101, so this throws before anything changes.
                throw new InvalidOperationException("too");
            }

            // 減らす。
            if (0 > changedValue)
            {
                // Shrinking removes rows from index rowCount to the end; rowCount 0 empties the
                // column but keeps it, so the column count does not change.
                while (rowCount < this.itemColumns[linePos].Count)
                {
                    this.itemColumns[linePos][(int)rowCount] = null;
                    this.itemColumns[linePos].RemoveAt(rowCount);
                }
            }

            // 増やす。
            else if (0 < changedValue)
            {
                // Growing appends new items carrying the collection's handler; their PrintLine is
                // set in the loop below.
                while (rowCount > this.itemColumns[linePos].Count)
                {
                    this.itemColumns[linePos].Add(new IJPMessageItem(this.itemChanged));
                }
            }

            // Every item in the column, old or new, gets PrintLine rowCount so SetItems can
            // regroup them later: growing 2 rows to 4 sets all four items to 4.
            foreach (var item in this.itemColumns[linePos])
            {
                ((IJPMessageItem)item).SetPrintLine(rowCount);
            }
            this.ReflectInItemList();

            return this.itemColumns.Count;
        }
        #endregion
    }
}
