/*
 * Keeps the document proxies open in one frame and gives each new empty document a numbered
 * default title. AddNewDoc creates a proxy through the frame's proxy, titles it and lists it, and
 * RemoveDoc unlists a proxy and disposes it. A default title is the empty-document name plus the
 * smallest positive number not yet in use. The numbers in use are gathered from the manager of
 * every frame in HwpFrameManager, so numbering is shared by all frames rather than kept per frame.
 */
using System;
using System.Collections.Generic;
using Hwp;
using Hnc.Controls.Views;
using HwpAppModule;

namespace Hwp
{
    /// <summary>
    /// HwpAppDocManager
    /// </summary>
    public class HwpAppDocManager : IDisposable
    {
        #region member
        /// <summary>
        /// Cached empty-document name, shared by every manager and filled on the first
        /// GetEmptyDocName call.
        /// </summary>
        static string docName = null;
        private HwpFrame frame;
        /// <summary>
        /// Proxies in the order they were added; GetAt and Count index this list.
        /// </summary>
        List<HwpAppDocProxy> documentList;
        private bool disposed;
        #endregion //member

        #region construction/destruction
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="frame"></param>
        public HwpAppDocManager(HwpFrame frame)
        {
            this.frame = frame;
            this.documentList = new List<HwpAppDocProxy>();
        }

        /// <summary>
        /// destructor
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Dispose()
        /// </summary>
        /// <param name="disposing">disposing</param>
        private void Dispose(bool disposing)
        {
            // A second call returns at once because disposed is already set.
            if (this.disposed)
                return;

            if (disposing)
            {
                this.frame = null;
            }
            this.disposed = true;
        }
        #endregion //construction/destruction


        #region method
        public HwpAppDocProxy AddNewDoc()
        {
            // This needs the frame reference, which Dispose sets to null.
            HwpAppDocProxy proxy = new HwpAppDocProxy(this.frame.FrameProxy);
            proxy.CreateDocument();

            // The title is chosen before the proxy joins documentList, so the new document's own
            // title is not among those scanned for numbers in use.
            SetDefaultTitle(proxy);
            
            this.documentList.Add(proxy);
            return proxy;
        }

        /// <summary>
        /// Adds an existing proxy as it is, with no title set and no duplicate check.
        /// </summary>
        public void AddNewDoc(HwpAppDocProxy doc)
        {
            this.documentList.Add(doc);
        }

        public void RemoveDoc(HwpAppDocProxy doc)
        {
            // The frame is updated immediately with flag 1 before the proxy leaves the list and is
            // disposed.
            this.frame.Update(1, Hnc.Controls.Views.FrameWindow.UpdatePriority.Immediately);
            this.documentList.Remove(doc);

            // The proxy is disposed even when it was not in the list, since the result of Remove
            // is not checked.
            doc.Dispose();
        }

        public string GetDefaultTitle()
        {
            return MakeDefaultDocTitle();
        }

        public void SetDefaultTitle(HwpAppDocProxy doc)
        {
            if (doc == null)
            {
                return;
            }

            string title = MakeDefaultDocTitle();
            doc.SetTitle(title);
        }

        /// <summary>
        /// Appends to nums the number carried by each countable document whose title, without
        /// extension, starts with the empty-document name. A title that is the bare name, or the
        /// name plus one character, counts as 1. Otherwise the text after the name and one
        /// separator character is parsed: with a name N, "N 3.hwp" becomes "N 3" and yields 3. A
        /// suffix that is not a number or does not fit an int is skipped through the caught
        /// exceptions.
        /// </summary>
        public void GetEmptyTitleNums(ref List<int> nums)
        {
            foreach (HwpAppDocProxy document in documentList)
            {
                if (document.IsDocCountable())
                {
                    string title = document.GetTitle();
                    string titleNoExt = System.IO.Path.GetFileNameWithoutExtension(title);
                    int idx = titleNoExt.IndexOf(GetEmptyDocName());
                    if (idx == 0)
                    {
                        try
                        {
                            int len = GetEmptyDocName().Length;
                            int num = 1;
                            if (titleNoExt.Length > len + 1)
                            {
                                num = int.Parse(titleNoExt.Substring(len + 1));
                            }
                            if (!nums.Contains(num)) //동시에 실행되는 template의 여파로..
                            {
                                nums.Add(num);
                            }
                        }
                        catch (FormatException)
                        {
                        }
                        catch (OverflowException)
                        {
                        }
                    }
                }
            }
        }
        #endregion //method

        #region properties
        /// <summary>
        /// 열린 문서 개수
        /// </summary>
        public int Count
        {
            get
            {
                return this.documentList.Count;
            }
        }
        #endregion //properties


        /// <summary>
        /// 해당 인덱스에 위치한 문서 반환
        /// </summary>
        /// <param name="index">인덱스</param>
        /// <returns>해당 인덱스 문서</returns>
        public HwpAppDocProxy GetAt(int index)
        {
            // Throws ArgumentOutOfRangeException for an index outside 0 to Count - 1.
            return this.documentList[index];
        }


        /// <summary>
        /// With no frames the result is an empty string. Otherwise the numbers in use from all
        /// frames are sorted and scanned for the first position i whose value is not i + 1, and the
        /// title takes i + 1. For example, {1, 2, 4} stops at index 2 because 4 ≠ 3, giving 3. {1,
        /// 2, 3} runs off the end, giving 4, and no numbers at all gives 1.
        /// </summary>
        private string MakeDefaultDocTitle()
        {
			HwpFrameManager frameManager = Hwp.HwpFrameManager.Instance;
			string docTitle = "";
            if (frameManager.Count == 0)
            {
                return "";
            }

            List<int> nums = new List<int>();
            for (int i = 0; i < frameManager.Count; i++)
            {
                HwpFrame frame = frameManager.GetAt(i);
                if (frame != null)
                {
                    // Every frame's manager adds to the same list, and GetEmptyTitleNums skips
                    // numbers already present, so no number appears twice.
                    frame.DocManager.GetEmptyTitleNums(ref nums);
                }
            }

            int num = 1;
            if (nums.Count > 0)
            {
                nums.Sort();

                int first = 0;
                for (first = 0; first < nums.Count; first++)
                {
                    if ((first + 1) != nums[first])
                    {
                        break;
                    }
                }
                num = first + 1;
            }

            docTitle = GetEmptyDocName() + " " + num.ToString();

            return docTitle; 
        }

        /// <summary>
        /// If the resource lookup returns null, the cache stays null and the lookup is repeated on
        /// the next call.
        /// </summary>
        public static string GetEmptyDocName()
        {
            if (docName == null)
            {
                docName = HwpApp.StringManager.GetString("IDS_EMPTY_DOC");
            }
            return docName;
        }
    }
}
