using System;
using System.Collections.Generic;
using System.Linq;
using Core.ViewModel.DataService;

namespace Core.ViewModel.Warehousing
{
    /// <summary>
    /// Article movement with the source collo's article lines in a list: the scanned article
    /// selects its line, or the selected line gives the article.
    /// </summary>
    public class VMArticleStockMovementNew : VMArticleStockMovementBase
    {
        public event EventHandler<EventArgs> ColloArticleCurrentUpdate;

        public List<ColloArticle> ColloArticleList
        {
            get { return SourceArticles; }
        }

        private ColloArticle _ColloArticleCurrent;
        public ColloArticle ColloArticleCurrent
        {
            get { return _ColloArticleCurrent; }
            set
            {
                _ColloArticleCurrent = value;
                // TakeArticle runs only when the chosen line holds another article than the
                // current one; a line without an article compares as ID 0.
                if (value != null && (ColloArticle.Article == null || ColloArticle.Article.ID != (value.Article != null ? value.Article.ID : 0)))
                    TakeArticle(value);
                RaisePropertyChanged("ColloArticleCurrent");
            }
        }

        public override void LookupColloSrc()
        {
            base.LookupColloSrc();
            RaisePropertyChanged("ColloArticleList");
        }

        /// <summary>
        /// Selects the line of the scanned article.
        /// </summary>
        public void SelectColloArticle()
        {
            var line = SourceArticles.FirstOrDefault(a => a.Article != null && ColloArticle.Article != null && a.Article.ID == ColloArticle.Article.ID);
            if (line == null)
            {
                StatusText = Core.Resource.SystemMessage.Message_ArticleDoesNotExistInCollo;
                return;
            }
            // Sets the field and not the property, so the line matching the scanned article does
            // not run TakeArticle again. The event lets the screen move its selection.
            _ColloArticleCurrent = line;
            RaisePropertyChanged("ColloArticleCurrent");
            if (ColloArticleCurrentUpdate != null)
                ColloArticleCurrentUpdate(this, EventArgs.Empty);
        }

        public override bool ArticleStockMovement()
        {
            bool done = base.ArticleStockMovement();
            if (done)
                RaisePropertyChanged("ColloArticleList");
            return done;
        }
    }
}
