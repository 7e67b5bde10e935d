using System;
using ElteRio.Windows;
using Xunit;

namespace LinkedPOS.Tests
{
    public class ValueComboBoxTests
    {
        [Fact]
        public void Int32SelectsByValueAndGivesMinValueForOneItDoesNotHold()
        {
            var combo = new ComboBoxInt32ValueFieldEx();
            combo.Items.Add(new { Text = "Cash", Value = 1 });
            combo.Items.Add(new { Text = "Card", Value = 2 });

            combo._SelectedValue = 2;
            Assert.Equal(1, combo.SelectedIndex);
            Assert.Equal(2, combo._SelectedValue);

            combo._SelectedValue = 7;
            Assert.Equal(-1, combo.SelectedIndex);
            Assert.Equal(int.MinValue, combo._SelectedValue);
        }

        [Fact]
        public void Int64SelectsByValueAndGivesMinValueForOneItDoesNotHold()
        {
            var fieldEx = new ComboBoxInt64ValueFieldEx();
            var field = new ComboBoxInt64ValueField();
            fieldEx.Items.Add(new { Text = "Small", Value = 10L });
            fieldEx.Items.Add(new { Text = "Large", Value = 5000000000L });
            field.AddItem(new { Text = "Small", Value = 10L });
            field.AddItem(new { Text = "Large", Value = 5000000000L });

            fieldEx._SelectedValue = 5000000000L;
            field._SelectedValue = 10L;
            Assert.Equal(5000000000L, fieldEx._SelectedValue);
            Assert.Equal(10L, field._SelectedValue);

            field._SelectedValue = 11L;
            Assert.Equal(Int64.MinValue, field._SelectedValue);
        }

        [Fact]
        public void StringSelectsByValueAndGivesEmptyTextForOneItDoesNotHold()
        {
            var combo = new ComboBoxStringValueFieldEx();
            combo.Items.Add(new { Text = "Pakistan", Value = "PK" });
            combo.Items.Add(new { Text = "Sweden", Value = "SE" });

            combo._SelectedValue = "SE";
            Assert.Equal("Sweden", combo.SelectedItem.GetType().GetProperty("Text").GetValue(combo.SelectedItem));
            Assert.Equal("SE", combo._SelectedValue);

            combo._SelectedValue = "XX";
            Assert.Equal("", combo._SelectedValue);
        }
    }
}
