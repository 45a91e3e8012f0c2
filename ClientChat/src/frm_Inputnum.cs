namespace ClientChat
{
    /// <summary>
    /// frm_Input with the text shown: counts, prices, invoice numbers and names.
    /// </summary>
    public class frm_Inputnum : frm_Input
    {
        public frm_Inputnum(string Text, string Prompt) : base(Text, Prompt)
        {
            txt_input.UseSystemPasswordChar = false;
        }
    }
}
