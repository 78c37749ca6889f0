/*
 * Treats two Article objects as equal when their ID values match, and uses that same ID as the
 * hash code.
 */
using System.Collections.Generic;
using Core.Base;
using System.Windows.Forms;

namespace Core.ViewModel.DataService
{
    public class ArticleComparer : IEqualityComparer<Article>
    {
        public bool Equals(Article x, Article y)
        {
            return x.ID == y.ID;
        }

        public int GetHashCode(Article o)
        {
            return o.ID;
        }
    }
}
