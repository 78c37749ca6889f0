/*
 * Declares an empty DataStore class with no members or behaviour.
 */
using Core.Base;
using Core.Resource;
using Core.ViewModel;
using Core.ViewModel.DataService;
using System.Windows.Forms;


namespace Core.ViewModel
{
	public class DataStore
	{
	}
}
