using UnityEngine;

public class TestVK : MonoBehaviour {

	private Rect rectTop = new Rect(5, 5, 700, 300);
	private Rect rectBottom = new Rect(5, 310, 700, 150);
	private Rect rectButton = new Rect(5, 470, 50, 30);

	private string script = 
	@"VK.loadParams(document.location.href);
	var viewer_id = VK.params.viewer_id;
	var result = '';
	VK.api('users.get',{fields: '', user_ids: viewer_id}, function(data) {
		if (data.response) {
			result = viewer_id + '\n' + data.response[0].first_name;
		}
		u.getUnity().SendMessage('Main Camera', 'OnGetParam', result);
	});";
	private string response = string.Empty;

	private string textButton = "Send";

	void OnGUI() {
		script = GUI.TextArea(rectTop, script);
		response = GUI.TextArea(rectBottom, response);

		if(GUI.Button(rectButton, textButton)) {
			// Cleared first so a stale result is not mistaken for the new reply.
			response = string.Empty;
			Application.ExternalEval(script);
		}
	}

	/// <summary>
	/// Receives the script's result through SendMessage to 'Main Camera', so this component must
	/// sit on a GameObject named that, or the reply is lost.
	/// </summary>
	void OnGetParam(string param) {
		response = param;
	}
}
