/*
 * A list box whose items are ListBoxExItem (display text plus a Tag value). Items wraps the base
 * list's items with typed access; the base list shows each item by its Text.
 */
using System.Windows.Forms;

namespace LorneTec
{
	public class ListBoxExItem
	{
		public string Text { get; set; }

		public object Tag { get; set; }

		public override string ToString()
		{
			return Text;
		}
	}

	public class ListBoxEx : ListBox
	{
		private ListBoxExItemCollection items;

		public ListBoxEx()
		{
			items = new ListBoxExItemCollection(this);
		}

		public new ListBoxExItemCollection Items
		{
			get { return items; }
		}

		public class ListBoxExItemCollection
		{
			private readonly ListBoxEx owner;

			internal ListBoxExItemCollection(ListBoxEx owner)
			{
				this.owner = owner;
			}

			public ListBoxExItem this[int index]
			{
				get { return (ListBoxExItem)owner.BaseItems[index]; }
			}

			public int Count
			{
				get { return owner.BaseItems.Count; }
			}

			public int Add(ListBoxExItem item)
			{
				return owner.BaseItems.Add(item);
			}

			public void Remove(ListBoxExItem item)
			{
				owner.BaseItems.Remove(item);
			}

			public void Clear()
			{
				owner.BaseItems.Clear();
			}
		}

		private ObjectCollection BaseItems
		{
			get { return base.Items; }
		}
	}
}
