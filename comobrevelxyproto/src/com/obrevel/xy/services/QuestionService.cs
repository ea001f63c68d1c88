/*
 * Each method returns a new request for one /question action, and both put typeId first.
 */
using cn.gecko.broadcast;
using System.Collections.Generic;

namespace com.obrevel.xy.services {
    public class QuestionService {
        public static GeneralRequest start(int typeId) {
            GeneralRequest req = new GeneralRequest() { action = "/question/start",
                xparams = new List<object>() { typeId } };
            return req;
        }

        /// <summary>
        /// After typeId, answer adds questionId and the answer value, giving three boxed ints in
        /// that order.
        /// </summary>
        public static GeneralRequest answer(int typeId, int questionId, int answer) {
            GeneralRequest req = new GeneralRequest() { action = "/question/answer",
                xparams = new List<object>() { typeId, questionId, answer } };
            return req;
        }
    }
}
