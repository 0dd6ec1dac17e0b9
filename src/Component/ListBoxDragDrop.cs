/*
 * Tracks, for each ListBox, the point where a left button press landed on an item. On mouse move,
 * leaving the system drag rectangle around that point counts as the start of a drag. Point.Empty
 * in the table means no drag is pending. MouseDown, MouseMove and MouseUp must go to the same
 * instance for this state to stay consistent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;

using BookshelfApplication.Data.Entity;

namespace BookshelfApplication.Component
{
	public class ListBoxDragDrop
	{
		/// <summary>
		/// ListBox - point Pairs
		/// </summary>
		private Hashtable listBoxTable = new Hashtable();

		#region private method

		private bool CanDragStart(Point mouseDownPoint, Point currentPoint)
		{
			// The rectangle is centred on the press point. With a 4x4 DragSize and a press at
			// (10,10), it covers x from 8 to 11, so moving to (12,10) starts a drag.
			Rectangle dragSize = new Rectangle(mouseDownPoint.X - SystemInformation.DragSize.Width / 2, mouseDownPoint.Y - SystemInformation.DragSize.Height / 2, SystemInformation.DragSize.Width, SystemInformation.DragSize.Height);
			return !dragSize.Contains(currentPoint.X, currentPoint.Y);
		}

		private Point LoadData(ListBox listBox)
		{
			if(listBoxTable.ContainsKey(listBox))
			{
				return (Point)listBoxTable[listBox];
			}
			return Point.Empty;
		}

		public void MouseDown(ListBox listBox, MouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
			{
				// Do Drag&Drops
				int index = listBox.IndexFromPoint(e.X, e.Y);
				// A left press on empty space stores nothing, so any earlier point for this
				// ListBox stays in the table.
				if(index >= 0)
				{
					StoreData(listBox, new Point(e.X, e.Y));
				}
			}
			else
			{
				// clear current StartDragPoint.
				StoreData(listBox, Point.Empty);
			}
		}

		public void MouseMove(ListBox listBox, MouseEventArgs e)
		{
			Point point = LoadData(listBox);
			// A press exactly at (0,0) equals Point.Empty, so it never starts a drag.
			if(point != Point.Empty && CanDragStart(point, new Point(e.X, e.Y)))
			{
				ArrayList dragItems = new ArrayList();
				// TreeNode objects are added to an ArrayList.
				foreach(object o in listBox.SelectedItems)
				{
					// Each selected item is expected to be an AmazonItem. Image index 2 is used
					// for both the normal and the selected state.
					AmazonItem item = o as AmazonItem;
					
					TreeNode tn = new TreeNode(item.ProductName, 2, 2);
					tn.Tag = item;
					dragItems.Add(tn);
				}
				
				// The point is cleared so that further moves do not run this block again until the
				// next press.
				StoreData(listBox, Point.Empty);

				MessageBox.Show(listBox.SelectedItems.Count.ToString());
			}
		}

		public void MouseUp(ListBox listBox)
		{			
			// clear current StartDragPoint.
			StoreData(listBox, Point.Empty);
		}

		private void StoreData(ListBox listBox, Point point)
		{
			if(listBoxTable.ContainsKey(listBox))
			{
				listBoxTable[listBox] = point;
			}
			else
			{
				listBoxTable.Add(listBox, point);
			}
		}

		#endregion
	}
}
