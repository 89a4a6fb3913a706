/*
 * Keeps a list of page objects and shows one at a time, stepping through them with back and next
 * handlers. Awake shows the first page, and Show and each page switch refresh the next button on
 * the encyclopedia singleton from currPage. A switch moves currPage within range, refreshes the
 * button, then shows that page. On destroy, every non-null page is destroyed and the list is
 * emptied.
 */
using System.Collections.Generic;
using UnityEngine;

namespace UI.Encyclopedia
{
    public class UIEncyclopediaCategory : MonoBehaviourAG
    {
        public List<UIEncyclopediaPage> pages = new List<UIEncyclopediaPage>();  // Нужно заполнить из инспектора

        public int numPages
        {
            // A null list counts as zero pages, so the range checks below reject every index.
            get { return pages != null ? pages.Count : 0; }
        }

        public int currPage { get; protected set; }

        protected UIEncyclopedia encyclopedia
        {
            get { return UIEncyclopedia.GetInstance(); }
        }

        protected virtual void Awake()
        {
            ShowPage(0);
        }

        protected virtual void Start()
        {
            UpdateBackNextButtons();
        }

        public virtual void Show()
        {
            UpdateBackNextButtons();

            SetActive(true);
        }

        public virtual void Hide()
        {
            SetActive(false);
        }

        protected virtual void UpdateBackNextButtons()
        {
            if (encyclopedia == null)
            {
                return;
            }

            // With three pages, next is enabled at index 0 and 1 and disabled at 2; a single page
            // never enables it.
            encyclopedia.SetNextButtonActive(numPages > 1 && currPage < (numPages - 1));
        }

        private void ShowPage(int _pageID)
        {
            // Out-of-range indices, including any index on an empty list, leave the pages as they
            // are.
            if (_pageID < 0 || _pageID >= numPages)
            {
                return;
            }

            // Скроем все страницы.
            foreach (UIEncyclopediaPage page in pages)
            {
                if (page == null)
                {
                    continue;
                }

                page.SetActive(false);
            }

            UIEncyclopediaPage currPageUI = pages[_pageID];
            if (currPageUI != null)
            {
                currPageUI.SetActive(true);
            }
        }

        // Когда записная открывается
        public virtual void OnWindowShow()
        {
        }

        // Когда записная закрывается
        public virtual void OnWindowHide()
        {
        }

        #region UI

        public void OnSwitchToBackPage()
        {
            // At the first page the index stays 0, but the button refresh and page display still
            // run.
            if (currPage > 0) { currPage -= 1; }

            UpdateBackNextButtons();
            ShowPage(currPage);
        }

        public void OnSwitchToNextPage()
        {
            if (currPage < (numPages - 1)) { currPage += 1; }

            UpdateBackNextButtons();
            ShowPage(currPage);
        }

        #endregion

        protected void AddPage(UIEncyclopediaPage page)
        {
            if (page == null)
            {
                return;
            }

            pages.Add(page);
        }

        protected void DestroyPages()
        {
            if (pages != null)
            {
                foreach (var page in pages)
                {
                    if (page != null)
                    {
                        page.Destroy();
                    }
                }

                // Cleared after destroying so the list keeps no references to destroyed pages.
                pages.Clear();
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            DestroyPages();
        }
    }
}
