using System.Reflection;
using System.Runtime.CompilerServices;
using mirivel;
using Xamarin.Forms;
using Xunit;

/// <summary>
/// The pages' input rules. A page can't be built here (its colours come from the string table), so
/// the rule is called on a page object that no constructor has run for.
/// </summary>
public class PageRuleTests
{
	static bool Rule<TPage>(string method, string input)
	{
		object page = RuntimeHelpers.GetUninitializedObject(typeof(TPage));
		return (bool)typeof(TPage).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { input });
	}

	[Fact]
	public void MessageTextTakesTypedCharactersAndRefusesOthers()
	{
		Assert.True(Rule<MessagePage>("IsMessageValid", "Landed at YBBN, 3 POB [ok] - fuel=40%"));
		Assert.False(Rule<MessagePage>("IsMessageValid", "Temp 20°C"));
	}

	[Fact]
	public void ChecklistStripTakesNoSelectionAndThenAButton()
	{
		var panel = (CheckListButtonPanel)RuntimeHelpers.GetUninitializedObject(typeof(CheckListButtonPanel));
		typeof(CheckListButtonPanel).GetField("sl", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(panel, new StackLayout { Children = { new Button(), new Button() } });
		panel.SelectedIndex = -1;
		panel.SelectedIndex = 1;
		Assert.Equal(1, panel.SelectedIndex);
	}

	[Fact]
	public void LabelStyleStylesALabel()
	{
		var label = new Label { Style = brabeVikStyles.labelStyle };
		Assert.Equal(Color.Yellow, label.BackgroundColor);
		Assert.Equal(42, label.HeightRequest);
	}

	[Fact]
	public void SatVoiceNumberNeedsOneLeadingPlusAndDigits()
	{
		Assert.True(Rule<SatVoiceCallPage>("InputNumberValidate", "+61412345678"));
		Assert.False(Rule<SatVoiceCallPage>("InputNumberValidate", "61412345678"));
		Assert.False(Rule<SatVoiceCallPage>("InputNumberValidate", "+6141a345678"));
		Assert.False(Rule<SatVoiceCallPage>("InputNumberValidate", "+123"));
	}
}
