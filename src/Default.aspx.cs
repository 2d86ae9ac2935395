/*
 * Handles the form's two buttons, and Page_Load does nothing. The delete button only sends the
 * browser to delete.aspx. The submit button reads the eleven text boxes, inserts them as one row
 * into the waitlist table, and then sends the browser to an absolute URL.
 */
using System;
using System.Data.SqlClient;

public partial class Default2 : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        
            
          
      }

    public void delete_Click(object sender , EventArgs e)
    {
        Response.Redirect("delete.aspx");

    }

    public void submit_Click(object sender , EventArgs e)
    {
        SqlConnection WaitlistDB = new SqlConnection();
        WaitlistDB.ConnectionString = System.Configuration.ConfigurationManager.ConnectionStrings["WaitlistDB"].ConnectionString;

        SqlCommand WaitlistEntritis = new SqlCommand("INSERT INTO waitlist (fname,lname,studid,phone,email,major,subjects,crn,section,semester,why)" + "VALUES (@fname,@lname,@studid,@phone,@email,@major,@subjects,@crn,@section,@semester,@why)", WaitlistDB);


        // Each text box's text is bound to the parameter named for its column rather than joined
        // into the SQL text, and AddWithValue takes the parameter type from the string value.
        WaitlistEntritis.Parameters.AddWithValue("@fname", fname.Text);
        WaitlistEntritis.Parameters.AddWithValue("@lname", lname.Text);
        WaitlistEntritis.Parameters.AddWithValue("@studid", studid.Text);
        WaitlistEntritis.Parameters.AddWithValue("@phone", phone.Text);
        WaitlistEntritis.Parameters.AddWithValue("@email", email.Text);
        WaitlistEntritis.Parameters.AddWithValue("@major", major.Text);
        WaitlistEntritis.Parameters.AddWithValue("@subjects", subjects.Text);
        WaitlistEntritis.Parameters.AddWithValue("@crn", crn.Text);
        WaitlistEntritis.Parameters.AddWithValue("@section", section.Text);
        WaitlistEntritis.Parameters.AddWithValue("@semester", semester.Text);
        WaitlistEntritis.Parameters.AddWithValue("@why", why.Text);

        // Opening happens before the try, so if Open throws, no close is needed and the redirect
        // is skipped.
        WaitlistDB.Open();

        try
        {
            WaitlistEntritis.ExecuteNonQuery();
        }
        finally
        {
            // The connection closes whether or not the insert throws, and if it throws, the
            // redirect below never runs.
            WaitlistDB.Close();
        }

        Response.Redirect("http://waitlist.example/waitlistr.html");

    }

    
}
