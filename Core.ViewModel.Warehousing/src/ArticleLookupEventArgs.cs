/*
 * Carries the aviso position, article, zone, collo and pick location found by an article lookup as
 * event data; the constructor stores each as given, and each stays settable afterwards.
 */
using Core.ViewModel.DataService;


namespace Core.ViewModel.Warehousing {
	public class ArticleLookupEventArgs: System.EventArgs {
		public AvisoPos AvisoPos { get; set; }
		public Article Article { get; set; }
		public Zone Zone { get; set; }
		public Collo Collo { get; set; }
		public Location LocationPick { get; set; }

		public ArticleLookupEventArgs(AvisoPos avisoPos, Article article, Zone zone, Collo collo, Location locationPick) {
			AvisoPos = avisoPos;
			Article = article;
			Zone = zone;
			Collo = collo;
			LocationPick = locationPick;
		}
	}
}
