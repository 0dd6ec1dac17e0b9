/*
 * Uses the same press-then-move drag detection as the ListBox version, tracked per ListView. When
 * the pointer leaves the drag rectangle, it starts a real drag that carries the Tags of all
 * selected items as an AmazonItem array.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

using BookshelfApplication.Data.Entity;

namespace BookshelfApplication.Component
{
	public class ListViewDragDrop
	{
		private Hashtable listViewTable = new Hashtable();

		private bool CanDragStart(Point mouseDownPoint, Point currentPoint)
		{
			Rectangle dragSize = new Rectangle(mouseDownPoint.X - SystemInformation.DragSize.Width / 2, mouseDownPoint.Y - SystemInformation.DragSize.Height / 2, SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
			return ! dragSize.Contains(currentPoint.X, currentPoint.Y);
		}

		private Point LoadData(ListView listView)
		{
			if(listViewTable.ContainsKey(listView))
			{
				return (Point)listViewTable[listView];
			}
			return Point.Empty;
		}

		public void MouseDown(ListView listView, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				// Do Drag&Drops
				ListViewItem item = listView.GetItemAt(e.X, e.Y); 
				// A left press that is not on an item leaves the previously stored point
				// unchanged.
				if(item != null && item.Index >= 0)
				{
					StoreData(listView, new Point(e.X, e.Y));
				}
			}
			else
			{
				// clear current StartDragPoint.
				StoreData(listView, Point.Empty);
			}
		}

		public void MouseMove(ListView listView, MouseEventArgs e)
		{
			Point point = LoadData(listView);
			if(point != Point.Empty && CanDragStart(point, new Point(e.X, e.Y)))
			{
				ArrayList dragItems = new ArrayList();
				// AmazonItem objects are added to an ArrayList.
				foreach(ListViewItem o in listView.SelectedItems)
				{
					// A Tag that is not an AmazonItem becomes a null entry in the array rather
					// than being skipped.
					AmazonItem item = o.Tag as AmazonItem;
					dragItems.Add(item);
				}
				
				// DoDragDrop does not return until the drop completes or is cancelled, so the
				// point is cleared only after that.
				listView.DoDragDrop(dragItems.ToArray(typeof(AmazonItem)) as AmazonItem[], DragDropEffects.All);
				// clear current StartDragPoint.
				StoreData(listView, Point.Empty);
			}
		}

		public void MouseUp(ListView listView)
		{			
			// clear current StartDragPoint.
			StoreData(listView, Point.Empty);
		}

		private void StoreData(ListView listView, Point point)
		{
			if(listViewTable.ContainsKey(listView))
			{
				listViewTable[listView] = point;
			}
			else
			{
				listViewTable.Add(listView, point);
			}
		}
	}
}
