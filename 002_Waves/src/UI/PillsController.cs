/*
 * Concrete pills controller that binds the generic pill-list logic to Pill.
 */
using UnityEngine;

namespace UI {
	public class PillsController : PillsControllerBase<Pill> {}

}
