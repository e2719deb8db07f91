using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;
using System.Globalization;

namespace FenbeVia.Common.Behaviors
{
    /// <summary>
    /// Forces TextBox input through a MaskedTextProvider; typing, space, backspace, delete and
    /// paste are all handled here and the default handling is suppressed.
    /// </summary>
    public class MaskedTextboxBehavior : Behavior<TextBox>
    {
        public static readonly DependencyProperty InputMaskProperty = DependencyProperty.Register("InputMask", typeof(string), typeof(MaskedTextboxBehavior));
        public static readonly DependencyProperty PromptCharProperty = DependencyProperty.Register("PromptChar", typeof(char), typeof(MaskedTextboxBehavior), new PropertyMetadata('_'));

        /// <summary>
        /// Gets or sets the input mask that limits the possible input on a MaskedTextbox.
        /// </summary>
        public string InputMask
        {
            get { return (string)GetValue(InputMaskProperty); }
            set { SetValue(InputMaskProperty, value); }
        }

        /// <summary>
        /// Gets or sets the character used to represent the absence of user input.
        /// </summary>
        public char PromptChar
        {
            get { return (char)GetValue(PromptCharProperty); }
            set { SetValue(PromptCharProperty, value); }
        }

        /// <summary>
        /// Gets the MaskedTextProvider that handles the input mask.
        /// </summary>
        public MaskedTextProvider Provider { get; private set; }

        /// <summary>
        /// Called after the behavior is attached to an AssociatedObject.
        /// </summary>
        /// <remarks>
        /// Override this to hook up functionality to the AssociatedObject.
        /// </remarks>
        protected override void OnAttached()
        {
            base.OnAttached();

            // The provider is only created on Loaded, so any input event before that would find
            // Provider null.
            AssociatedObject.Loaded += AssociatedObjectLoaded;
            AssociatedObject.PreviewTextInput += AssociatedObjectPreviewTextInput;
            AssociatedObject.PreviewKeyDown += AssociatedObjectPreviewKeyDown;
            DataObject.AddPastingHandler(AssociatedObject, Pasting);
        }

        /// <summary>
        /// Creates MaskedTextProvider with the inputed InputMask and initializes the Textbox.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event args of the event.</param>
        private void AssociatedObjectLoaded(object sender, RoutedEventArgs e)
        {
            // The culture is fixed to de-DE, so culture-dependent mask characters such as decimal
            // and date separators follow German rules whatever the UI culture.
            Provider = new MaskedTextProvider(InputMask, CultureInfo.GetCultureInfo("de-DE"));
            // Existing text is applied before PromptChar is set.
            Provider.Set(AssociatedObject.Text);
            Provider.PromptChar = PromptChar;

            AssociatedObject.Text = Provider.ToDisplayString();

            // Watching the Text property lets bound or code-set text be pushed through the mask
            // too, not only keyboard input.
            var textProp = DependencyPropertyDescriptor.FromProperty(TextBox.TextProperty, typeof(TextBox));
            if (textProp != null)
            {
                textProp.RemoveValueChanged(AssociatedObject, AssociatedObjectTextChanged);
                textProp.AddValueChanged(AssociatedObject, AssociatedObjectTextChanged);
            }
        }

        private void AssociatedObjectTextChanged(object sender, EventArgs e)
        {
            UpdateText();
        }

        /// <summary>
        /// Checks if the inputed character is allowed at the current position
        /// and places the text in the Textbox.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event args of the event.</param>
        private void AssociatedObjectPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Remove selected text.
            TreatSelectedText();

            // Moves past literal characters to the next editable slot; if none remains the caret
            // position is used as is.
            int position = GetNextCharacterPosition(AssociatedObject.SelectionStart);

            // If the they are inserting into the text, and its a valid character, 
            // move the cursor ahead one position.
            if (Keyboard.IsKeyToggled(Key.Insert))
            {
                // With Insert toggled on, the character overwrites in place; otherwise it is
                // inserted and later characters shift right.
                if (Provider.Replace(e.Text, position))
                    position++;
            }
            else if (Provider.InsertAt(e.Text, position))
                position++;

            position = GetNextCharacterPosition(position);
            RefreshText(position);

            // Marks the input handled so the TextBox never adds the raw character itself.
            e.Handled = true;
        }

        /// <summary>
        /// Handles the pressed keys and ensures correct behavior when pressing special keys.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event args of the event.</param>
        private void AssociatedObjectPreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Space key needs special treatment, since it is not registered in the AssociatedObjectPreviewTextInput-method.
            if (e.Key == Key.Space)
            {
                // Space does not arrive through PreviewTextInput, so it is inserted here the same
                // way.
                TreatSelectedText();

                int position = GetNextCharacterPosition(AssociatedObject.SelectionStart);

                if (Provider.InsertAt(" ", position))
                    RefreshText(position);

                e.Handled = true;
            }

            // Check for left over selected and remove it.
            // Reduce cursor position and remove by one. (Default .NET)
            if (e.Key == Key.Back)
            {
                // A selection takes priority: only the selected range is removed, not an extra
                // character.
                if (TreatSelectedText())
                {
                    RefreshText(AssociatedObject.SelectionStart);
                }
                else if (AssociatedObject.SelectionStart != 0 && Provider.RemoveAt(AssociatedObject.SelectionStart - 1))
                {
                    RefreshText(AssociatedObject.SelectionStart - 1);
                }

                // Handled even when nothing was removed, so the TextBox's own Backspace never
                // edits the masked text.
                e.Handled = true;
            }

            // Check for left over selected and remove it.
            if (e.Key == Key.Delete)
            {
                if (TreatSelectedText())
                {
                    RefreshText(AssociatedObject.SelectionStart);
                }
                else if (Provider.RemoveAt(AssociatedObject.SelectionStart))
                {
                    RefreshText(AssociatedObject.SelectionStart);
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// Overrides the pasting from the ClipBoard, so that only correct imput is allowed.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event args of the event.</param>
        private void Pasting(object sender, DataObjectPastingEventArgs e)
        {
            // Check if they can paste it in..
            if (e.DataObject.GetDataPresent(typeof(string)))
            {
                // Pasted text is inserted as one block; if any of it fails the mask, none is
                // inserted.
                string text = (string)e.DataObject.GetData(typeof(string));

                TreatSelectedText();

                var position = GetNextCharacterPosition(AssociatedObject.SelectionStart);

                if (Provider.InsertAt(text, position))
                {
                    RefreshText(position);
                }
            }

            // The default paste is always cancelled, whether or not the text was accepted.
            e.CancelCommand();
        }

        /// <summary>
        /// Updates the display message if any property is changed.
        /// Ensures that the input is only changed if changes are accetable by the mask.
        /// </summary>
        private void UpdateText()
        {
            // Stops the loop: SetText changes Text again, which fires this handler once more.
            if (Provider.ToDisplayString().Equals(AssociatedObject.Text))
                return;

            bool result = Provider.Set(AssociatedObject.Text);

            // If the new text fails the mask it is left unchanged.
            if (result)
                SetText(Provider.ToDisplayString());
            else
                SetText(AssociatedObject.Text);
        }

        /// <summary>
        /// Checks if there is selected text in the Textbox and removes it.
        /// </summary>
        /// <returns>Returns true if selected text was removed.</returns>
        private bool TreatSelectedText()
        {
            if (AssociatedObject.SelectionLength <= 0)
                return false;

            // RemoveAt takes an inclusive end index, hence the minus one; for example start 2,
            // length 3 removes positions 2 to 4.
            return Provider.RemoveAt(AssociatedObject.SelectionStart, AssociatedObject.SelectionStart + AssociatedObject.SelectionLength - 1);
        }

        private void RefreshText(int position)
        {
            SetText(Provider.ToDisplayString());
            AssociatedObject.SelectionStart = position;
        }

        private void SetText(string text)
        {
            // Whitespace-only text, such as a mask showing only blank prompts, is shown as an
            // empty box.
            AssociatedObject.Text = string.IsNullOrWhiteSpace(text) ? string.Empty : text;
        }

        private int GetNextCharacterPosition(int startPosition)
        {
            // Searches forward only; -1 means no editable position remains at or after
            // startPosition.
            int position = Provider.FindEditPositionFrom(startPosition, true);
            return position == -1 ? startPosition : position;
        }
        /// <summary>
        /// Called when the behavior is being detached from its AssociatedObject, but before it has actually occurred.
        /// </summary>
        /// <remarks>
        /// Override this to unhook functionality from the AssociatedObject.
        /// </remarks>
        protected override void OnDetaching()
        {
            base.OnDetaching();
            // The handlers added in OnAttached and the Text value-changed handler from Loaded
            // are removed here.
            var textProp = DependencyPropertyDescriptor.FromProperty(TextBox.TextProperty, typeof(TextBox));
            if (textProp != null)
                textProp.RemoveValueChanged(AssociatedObject, AssociatedObjectTextChanged);
            AssociatedObject.Loaded -= AssociatedObjectLoaded;
            AssociatedObject.PreviewTextInput -= AssociatedObjectPreviewTextInput;
            AssociatedObject.PreviewKeyDown -= AssociatedObjectPreviewKeyDown;
            DataObject.RemovePastingHandler(AssociatedObject, Pasting);
        }
    }
}
